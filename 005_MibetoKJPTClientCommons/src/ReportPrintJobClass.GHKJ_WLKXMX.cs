/*
 * Builds the print preview for a nine-part report whose template and layout come from the first
 * part. It pulls nine template and grid pairs out of dicReports by fixed keys and drops rows
 * marked Deleted. It then lays the rows side by side into five RDLC_6L tables: parts 1 to 4 are
 * paired with parts 5 to 8, and part 9 fills only the right half of the fifth table. The first
 * part's template is loaded into dReportStream under its ITEMNANE before the width, location and
 * border helpers are called with that stream. The finished tables go through setReportPrintData
 * into a new PrintPreviewEntity added to listReport.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Microsoft.Reporting.WinForms;
using Mibeto.KJPT.ClientEntity;
using System.IO;
using Mibeto.KJPT.Client.Server.MibetoService;
using System.Data;
using BaseEntity = Mibeto.KJPT.Client.Server.MibetoService.BaseEntity;

namespace Mibeto.KJPT.Client.Commons
{
    /// <summary>
    /// 获得报表打印预览的方法类
    /// </summary>
    public static partial class ReportPrintJobClass
    {
        /// <summary>
        /// 物理资源开具明细 第6联
        /// </summary>
        /// <param name="listReport"></param>
        /// <param name="dicReports"></param>
        /// <param name="dReportStream"></param>
        /// <returns></returns>
        private static Dictionary<string, PrintPreviewEntity> Print_GHKJ_WLKXMX(Dictionary<string, PrintPreviewEntity> listReport, Dictionary<string, Dictionary<object, object>> dicReports, Dictionary<string, MemoryStream> dReportStream)
        {
            // Every one of the nine fixed keys must be present in dicReports. A missing key leaves
            // lst empty, so lst[0] throws ArgumentOutOfRangeException, which the catch below
            // rethrows.
            try
            {
                //设置第1联的数据。
                List<Dictionary<object, object>> lst = dicReports.Where(v => v.Key.Equals("e4c46476ce964918aca0208c830f4133")).Select(v => v.Value).ToList();
                // Each value is itself a dictionary whose first key is taken as the part's
                // template entity and whose first value as its grid. If either cast with as does
                // not match, the variable is null and the next use throws NullReferenceException.
                SB_BBMBEntity mbbb = lst[0].Keys.First() as SB_BBMBEntity;
                // dgmbbb is reused for all nine parts, so each part's rows must be copied out with
                // ToList before the next lookup overwrites it.
                ReportDataGrid<SB_MBBEntity> dgmbbb = lst[0].Values.First() as ReportDataGrid<SB_MBBEntity>;
                // Rows marked Deleted are skipped; the remaining rows keep their source order, and
                // row i of this list becomes row i of the output table.
                List<SB_MBBEntity> _MBB_Bt = dgmbbb.DataSource.Where(p => p.BES != BaseEntity.BaseEntityState.Deleted).ToList();
                //设置第2联的数据。
                lst = dicReports.Where(v => v.Key.Equals("f3ac29af88154f0eb4d338dad758430a")).Select(v => v.Value).ToList();
                // The same lookup, cast and Deleted filter repeat for parts 2 through 9, each
                // under its own fixed key.
                SB_BBMBEntity mbbb2 = lst[0].Keys.First() as SB_BBMBEntity;
                dgmbbb = lst[0].Values.First() as ReportDataGrid<SB_MBBEntity>;
                List<SB_MBBEntity> _MBB_Bt_2 = dgmbbb.DataSource.Where(p => p.BES != BaseEntity.BaseEntityState.Deleted).ToList();
                //设置第3联的数据。
                lst = dicReports.Where(v => v.Key.Equals("fe78bea5dd9242c39e57a408e2661c14")).Select(v => v.Value).ToList();
                SB_BBMBEntity mbbb3 = lst[0].Keys.First() as SB_BBMBEntity;
                dgmbbb = lst[0].Values.First() as ReportDataGrid<SB_MBBEntity>;
                List<SB_MBBEntity> _MBB_Bt_3 = dgmbbb.DataSource.Where(p => p.BES != BaseEntity.BaseEntityState.Deleted).ToList();
                //设置第4联的数据。
                lst = dicReports.Where(v => v.Key.Equals("7d0f5da9b0cd41e9be8f87a00db8c1a8")).Select(v => v.Value).ToList();
                SB_BBMBEntity mbbb4 = lst[0].Keys.First() as SB_BBMBEntity;
                dgmbbb = lst[0].Values.First() as ReportDataGrid<SB_MBBEntity>;
                List<SB_MBBEntity> _MBB_Bt_4 = dgmbbb.DataSource.Where(p => p.BES != BaseEntity.BaseEntityState.Deleted).ToList();
                //设置第5联的数据.
                lst = dicReports.Where(v => v.Key.Equals("7407a343de674909b5fd5135a98ebf16")).Select(v => v.Value).ToList();
                SB_BBMBEntity mbbb5 = lst[0].Keys.First() as SB_BBMBEntity;
                dgmbbb = lst[0].Values.First() as ReportDataGrid<SB_MBBEntity>;
                List<SB_MBBEntity> _MBB_Bt_5 = dgmbbb.DataSource.Where(p => p.BES != BaseEntity.BaseEntityState.Deleted).ToList();
                //设置第6联的数据.
                lst = dicReports.Where(v => v.Key.Equals("07d64ec250224d56ba540395747fb67a")).Select(v => v.Value).ToList();
                SB_BBMBEntity mbbb6 = lst[0].Keys.First() as SB_BBMBEntity;
                dgmbbb = lst[0].Values.First() as ReportDataGrid<SB_MBBEntity>;
                List<SB_MBBEntity> _MBB_Bt_6 = dgmbbb.DataSource.Where(p => p.BES != BaseEntity.BaseEntityState.Deleted).ToList();
                //设置第7联的数据。
                lst = dicReports.Where(v => v.Key.Equals("1c8059dc97f3465d911dd5c75545cc0c")).Select(v => v.Value).ToList();
                SB_BBMBEntity mbbb7 = lst[0].Keys.First() as SB_BBMBEntity;
                dgmbbb = lst[0].Values.First() as ReportDataGrid<SB_MBBEntity>;
                List<SB_MBBEntity> _MBB_Bt_7 = dgmbbb.DataSource.Where(p => p.BES != BaseEntity.BaseEntityState.Deleted).ToList();
                //设置第8联的数据。
                lst = dicReports.Where(v => v.Key.Equals("4e4aaf7e3a2f4c51a17094ddde1c8b2c")).Select(v => v.Value).ToList();
                SB_BBMBEntity mbbb8 = lst[0].Keys.First() as SB_BBMBEntity;
                dgmbbb = lst[0].Values.First() as ReportDataGrid<SB_MBBEntity>;
                List<SB_MBBEntity> _MBB_Bt_8 = dgmbbb.DataSource.Where(p => p.BES != BaseEntity.BaseEntityState.Deleted).ToList();
                //设置第9联的数据。
                lst = dicReports.Where(v => v.Key.Equals("57e17869d11a43c3998df964d668fc37")).Select(v => v.Value).ToList();
                SB_BBMBEntity mbbb9 = lst[0].Keys.First() as SB_BBMBEntity;
                dgmbbb = lst[0].Values.First() as ReportDataGrid<SB_MBBEntity>;
                List<SB_MBBEntity> _MBB_Bt_9 = dgmbbb.DataSource.Where(p => p.BES != BaseEntity.BaseEntityState.Deleted).ToList();

                // The report path, the template stream, the header cells, the column widths and
                // the preview entry all come from the first part only. The other eight parts
                // contribute data rows alone. The stream is added under ITEMNANE, or replaced if
                // that key already exists, so repeated calls reload the template.
                string path = getReportPrintSourcePath(mbbb);
                //将报表模板内容加载到流中。
                if (!dReportStream.ContainsKey(mbbb.ITEMNANE))
                    dReportStream.Add(mbbb.ITEMNANE, PrintCommon.GetRdlc(path));
                else
                    dReportStream[mbbb.ITEMNANE] = PrintCommon.GetRdlc(path);

                // Header cells are built here and later passed through setReportPrintData together
                // with the filled tables.
                List<CellEntity> lstEntity = ReportPrinthead(mbbb);
                // The five tables share one schema with columns L1 to L6. Distinct TableName
                // values are required because a DataSet refuses two tables with the same name when
                // they are added below.
                Commons.PrintWindow.ReportDataSet.RDLC_6LDataTable dt1 = new Commons.PrintWindow.ReportDataSet.RDLC_6LDataTable();
                dt1.TableName = "Report_6L_1";
                Commons.PrintWindow.ReportDataSet.RDLC_6LDataTable dt2 = new Commons.PrintWindow.ReportDataSet.RDLC_6LDataTable();
                dt2.TableName = "Report_6L_2";
                Commons.PrintWindow.ReportDataSet.RDLC_6LDataTable dt3 = new Commons.PrintWindow.ReportDataSet.RDLC_6LDataTable();
                dt3.TableName = "Report_6L_3";
                Commons.PrintWindow.ReportDataSet.RDLC_6LDataTable dt4 = new Commons.PrintWindow.ReportDataSet.RDLC_6LDataTable();
                dt4.TableName = "Report_6L_4";
                Commons.PrintWindow.ReportDataSet.RDLC_6LDataTable dt5 = new Commons.PrintWindow.ReportDataSet.RDLC_6LDataTable();
                dt5.TableName = "Report_6L_5";
                

                // l1 is shared by the four paired blocks, but each block assigns it before
                // looping, so no count carries over from an earlier block.
                int l1 = 0;
                // Table 1 pairs part 1 on the left (L1 to L3) with part 5 on the right (L4 to L6).
                // The block runs when either template's ZJ equals its lookup key.
                if ((mbbb.ZJ == "e4c46476ce964918aca0208c830f4133" || mbbb5.ZJ == "7407a343de674909b5fd5135a98ebf16") && (_MBB_Bt != null || _MBB_Bt.Count != 0 || _MBB_Bt_5 != null || _MBB_Bt_5.Count != 0))
                {
                    // The table gets as many rows as the longer of the two lists. Example: part 1
                    // has 3 rows and part 5 has 5, so l1 is 5 and the loop runs for i = 0 to 4.
                    if (_MBB_Bt.Count > _MBB_Bt_5.Count)
                    {
                        l1 = _MBB_Bt.Count;
                    }
                    else
                    {
                        l1 = _MBB_Bt_5.Count;
                    }
                    for (int i = 0; i < l1; i++)
                    {
                        DataRow newrow = dt1.NewRow();
                        // Taken together, these tests blank the left cells exactly when i is at or
                        // past the end of part 1's list. With 3 rows in part 1, indexes 0 to 2
                        // copy values and indexes 3 and 4 get empty strings, so the shorter side
                        // pads with blanks instead of reading past its end.
                        if (i - _MBB_Bt.Count - 1 > 0 || _MBB_Bt.Count == 0 || i + 1 > _MBB_Bt.Count)
                        {
                            newrow["L1"] = "";
                            newrow["L2"] = "";
                            newrow["L3"] = "";
                        }
                        else
                        {
                            // Each source row's L1, L2 and L3 map straight to the table's L1, L2
                            // and L3.
                            newrow["L1"] = _MBB_Bt[i].L1;
                            newrow["L2"] = _MBB_Bt[i].L2;
                            newrow["L3"] = _MBB_Bt[i].L3;
                        }
                        // The same padding rule applies to the right half. With 5 rows in part 5,
                        // every index from 0 to 4 is filled.
                        if (i - _MBB_Bt_5.Count - 1 > 0 || _MBB_Bt_5.Count == 0 || i + 1 > _MBB_Bt_5.Count)
                        {
                            newrow["L4"] = "";
                            newrow["L5"] = "";
                            newrow["L6"] = "";
                        }
                        else
                        {

                            // The right partner's L1 to L3 are shifted into the table's L4 to L6,
                            // so one printed line shows both parts side by side.
                            newrow["L4"] = _MBB_Bt_5[i].L1;
                            newrow["L5"] = _MBB_Bt_5[i].L2;
                            newrow["L6"] = _MBB_Bt_5[i].L3;
                        }
                        // One row is added per index even when both halves are blank, so the row
                        // count always equals l1.
                        dt1.Rows.Add(newrow);
                    }
                }
                // Table 2 pairs part 2 on the left with part 6 on the right, using the same
                // longest-list row count and blank padding as table 1.
                if ((mbbb2.ZJ == "f3ac29af88154f0eb4d338dad758430a" || mbbb6.ZJ == "07d64ec250224d56ba540395747fb67a") && (_MBB_Bt_2 != null || _MBB_Bt_2.Count != 0 || _MBB_Bt_6 != null || _MBB_Bt_6.Count != 0))
                {
                    if (_MBB_Bt_2.Count > _MBB_Bt_6.Count)
                    {
                        l1 = _MBB_Bt_2.Count;
                    }
                    else
                    {
                        l1 = _MBB_Bt_6.Count;
                    }
                    for (int i = 0; i < l1; i++)
                    {
                        DataRow newrow = dt2.NewRow();
                        // Same as table 1: the left cells are blank once i reaches part 2's count.
                        if (i - _MBB_Bt_2.Count - 1 > 0 || i + 1 > _MBB_Bt_2.Count || _MBB_Bt_2.Count == 0)
                        {
                            newrow["L1"] = "";
                            newrow["L2"] = "";
                            newrow["L3"] = "";
                        }
                        else
                        {
                            newrow["L1"] = _MBB_Bt_2[i].L1;
                            newrow["L2"] = _MBB_Bt_2[i].L2;
                            newrow["L3"] = _MBB_Bt_2[i].L3;
                        }
                        if (i - _MBB_Bt_6.Count - 1 > 0 || i + 1 > _MBB_Bt_6.Count || _MBB_Bt_6.Count == 0)
                        {
                            newrow["L4"] = "";
                            newrow["L5"] = "";
                            newrow["L6"] = "";
                        }
                        else
                        {
                            newrow["L4"] = _MBB_Bt_6[i].L1;
                            newrow["L5"] = _MBB_Bt_6[i].L2;
                            newrow["L6"] = _MBB_Bt_6[i].L3;
                        }
                        dt2.Rows.Add(newrow);
                    }
                }
                // Table 3 pairs part 3 on the left with part 7 on the right, following the same
                // pattern.
                if ((mbbb3.ZJ == "fe78bea5dd9242c39e57a408e2661c14" || mbbb7.ZJ == "1c8059dc97f3465d911dd5c75545cc0c") && (_MBB_Bt_3 != null || _MBB_Bt_3.Count != 0 || _MBB_Bt_7 != null || _MBB_Bt_7.Count != 0))
                {
                    if (_MBB_Bt_3.Count > _MBB_Bt_7.Count)
                    {
                        l1 = _MBB_Bt_3.Count;
                    }
                    else
                    {
                        l1 = _MBB_Bt_7.Count;
                    }

                    for (int i = 0; i < l1; i++)
                    {
                        DataRow newrow = dt3.NewRow();
                        if (i - _MBB_Bt_3.Count - 1 > 0 || i + 1 > _MBB_Bt_3.Count || _MBB_Bt_3.Count == 0)
                        {
                            newrow["L1"] = "";
                            newrow["L2"] = "";
                            newrow["L3"] = "";
                        }
                        else
                        {
                            newrow["L1"] = _MBB_Bt_3[i].L1;
                            newrow["L2"] = _MBB_Bt_3[i].L2;
                            newrow["L3"] = _MBB_Bt_3[i].L3;
                        }
                        if (i - _MBB_Bt_7.Count - 1 > 0 || i + 1 > _MBB_Bt_7.Count || _MBB_Bt_7.Count == 0)
                        {
                            newrow["L4"] = "";
                            newrow["L5"] = "";
                            newrow["L6"] = "";
                        }
                        else
                        {
                            newrow["L4"] = _MBB_Bt_7[i].L1;
                            newrow["L5"] = _MBB_Bt_7[i].L2;
                            newrow["L6"] = _MBB_Bt_7[i].L3;
                        }
                        dt3.Rows.Add(newrow);
                    }

                }
                // Table 4 pairs part 4 on the left with part 8 on the right, following the same
                // pattern.
                if ((mbbb4.ZJ == "7d0f5da9b0cd41e9be8f87a00db8c1a8" || mbbb8.ZJ == "4e4aaf7e3a2f4c51a17094ddde1c8b2c") && (_MBB_Bt_4 != null || _MBB_Bt_4.Count != 0 || _MBB_Bt_8 != null || _MBB_Bt_8.Count != 0))
                {
                    if (_MBB_Bt_4.Count > _MBB_Bt_8.Count)
                    {
                        l1 = _MBB_Bt_4.Count;
                    }
                    else
                    {
                        l1 = _MBB_Bt_8.Count;
                    }
                   
                    for (int i = 0; i < l1; i++)
                    {
                        DataRow newrow = dt4.NewRow();
                        if (i - _MBB_Bt_4.Count - 1 > 0 || i + 1 > _MBB_Bt_4.Count || _MBB_Bt_4.Count == 0)
                        {
                            newrow["L1"] = "";
                            newrow["L2"] = "";
                            newrow["L3"] = "";
                        }
                        else
                        {
                            newrow["L1"] = _MBB_Bt_4[i].L1;
                            newrow["L2"] = _MBB_Bt_4[i].L2;
                            newrow["L3"] = _MBB_Bt_4[i].L3;
                        }
                        if (i - _MBB_Bt_8.Count - 1 > 0 || i + 1 > _MBB_Bt_8.Count || _MBB_Bt_8.Count == 0)
                        {
                            newrow["L4"] = "";
                            newrow["L5"] = "";
                            newrow["L6"] = "";
                        }
                        else
                        {
                            newrow["L4"] = _MBB_Bt_8[i].L1;
                            newrow["L5"] = _MBB_Bt_8[i].L2;
                            newrow["L6"] = _MBB_Bt_8[i].L3;
                        }
                        dt4.Rows.Add(newrow);
                    }
                }
                // Part 9 has no partner. Table 5 gets one row per part-9 row, with L1 to L3 always
                // blank and part 9's values in L4 to L6. If ZJ does not match, table 5 stays empty
                // but is still added to the DataSet.
                if (mbbb9.ZJ == "57e17869d11a43c3998df964d668fc37")
                {
                    for (int i = 0; i < _MBB_Bt_9.Count; i++)
                    {
                        DataRow newrow = dt5.NewRow();
                        newrow["L1"] = "";
                        newrow["L2"] = "";
                        newrow["L3"] = "";

                        newrow["L4"] = _MBB_Bt_9[i].L1;
                        newrow["L5"] = _MBB_Bt_9[i].L2;
                        newrow["L6"] = _MBB_Bt_9[i].L3;
                        dt5.Rows.Add(newrow);
                    }
                }
                //加载一个逻辑父报表(设置标准列宽)
                Dictionary<int, double> dCols = setReportPrintWidth(mbbb);
                // These helpers receive the stream dictionary and the path, so the template must
                // already be stored under ITEMNANE before this line. All three work from the first
                // part's template.
                ReportSetRdlcWidth(dReportStream, path, dCols, mbbb.ITEMNANE);
                ReportSetCellLocation(mbbb, path, dReportStream);
                ReportSetCellBorderStyle(mbbb, path, dReportStream);

                // Tables are added in order dt1 to dt5. Each DataTable can belong to only one
                // DataSet, so this method creates new tables on every call.
                DataSet sourcedtSet = new System.Data.DataSet();
                sourcedtSet.Tables.Add(dt1);
                sourcedtSet.Tables.Add(dt2);
                sourcedtSet.Tables.Add(dt3);
                sourcedtSet.Tables.Add(dt4);
                sourcedtSet.Tables.Add(dt5);

                // lstEntity is replaced with the list returned here, which combines the header
                // cells with the table data.
                lstEntity = setReportPrintData(mbbb, sourcedtSet, lstEntity);
                // Dictionary.Add throws ArgumentException if listReport already holds this
                // ITEMNANE, unlike the stream dictionary above, which replaces an existing entry.
                // The same listReport instance is returned to the caller.
                listReport.Add(mbbb.ITEMNANE, new PrintPreviewEntity { ReportPath = path, CellEntities = lstEntity, ReportName = mbbb.ITEMNANE });
                return listReport;
            }
            catch (Exception ex)
            {
                // Any failure above, including a missing key or a failed cast, reaches the caller
                // as an exception, and no partial entry is added to listReport.
                throw ex;
            }
           

        }
    }
}
