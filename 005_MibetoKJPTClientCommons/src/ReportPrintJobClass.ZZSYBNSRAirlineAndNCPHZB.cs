/*
 * Builds print-preview entries for three tax-filing forms, each in its own static method that adds
 * one PrintPreviewEntity to the caller's listReport and returns that same dictionary. Each method
 * finds its report groups in dicReports by fixed key strings. It reloads the group's RDLC template
 * into the shared dReportStream under the template entity's ITEMNANE, then starts a parameter list
 * from ReportPrinthead and appends cell values. After that it adjusts column widths, cell
 * locations and borders in that stored stream. The first two methods also fill typed DataTables
 * and pass them through setReportPrintData; the third sends parameters only. The stream must be
 * stored under ITEMNANE before the width, location and border helpers run, because they receive
 * dReportStream and that name or path.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data;
using Mibeto.KJPT.Client.Server.MibetoService;
using Mibeto.KJPT.Client.Commons.PrintWindow;
using System.IO;
using Mibeto.KJPT.Client.Server;
using Mibeto.KJPT.ClientEntity;

namespace Mibeto.KJPT.Client.Commons
{
    /// <summary>
    /// 纳税申报设计器
    /// </summary>
    public static partial class ReportPrintJobClass
    {
        #region 公共-1
        #region 汇总纳税企业通用传递单
        /// <summary>
        /// Uses three report groups: the first supplies the template entity and nine header
        /// parameters, the second fills table Report_6L and the third fills Report_6L_1. If a key
        /// is missing from dicReports, list_B[0] throws ArgumentOutOfRangeException and the catch
        /// rethrows it.
        /// </summary>
        static Dictionary<string, PrintPreviewEntity> Print_ZZSYBNSR_HZNSQYTYCDD(Dictionary<string, PrintPreviewEntity> listReport, Dictionary<string, Dictionary<object, object>> dicReports, Dictionary<string, MemoryStream> dReportStream)
        {
            #region 步骤
            //1. 准备数据源 
            //2. 找到对应的用于打印的RDLC 
            //3. 换掉里面的Table(*RDLC 必须是Table名字的RDLC) 
            //4. 准备参数 
            #endregion
            try
            {
                // dicReports keys are unique, so this list holds one inner dictionary when the key
                // exists and is empty when it does not.
                List<Dictionary<object, object>> list_B = dicReports.Where(v => v.Key.Equals("254984be20be470980308b09425d8d74")).Select(v => v.Value).ToList();

                #region [1]
                // Only the first key and first value of the inner dictionary are read; `as` yields
                // null on a type mismatch, which then fails at the first member access such as
                // entity1.ITEMNANE or mbb1.DataSource.
                SB_BBMBEntity entity1 = list_B[0].Keys.First() as SB_BBMBEntity;
                ReportDataGrid<SB_MBBEntity> mbb1 = list_B[0].Values.First() as ReportDataGrid<SB_MBBEntity>;
                // Rows whose BES is Delete are dropped here, but the header cells further down
                // index mbb1.DataSource directly, so a deleted row still holds its position there.
                List<SB_MBBEntity> sbs1 = mbb1.DataSource.Where(p => p.BES != Server.MibetoService.BaseEntity.BaseEntityState.Delete).ToList();
                #endregion

                #region [2]
                // Of this group only the grid is used, and its non-deleted rows become the rows of
                // dt1.
                List<Dictionary<object, object>> list_B1 = dicReports.Where(v => v.Key.Equals("917d0595398f43d697dfc94aca4fab35")).Select(v => v.Value).ToList();

                SB_BBMBEntity entity2 = list_B1[0].Keys.First() as SB_BBMBEntity;
                ReportDataGrid<SB_MBBEntity> mbb2 = list_B1[0].Values.First() as ReportDataGrid<SB_MBBEntity>;
                List<SB_MBBEntity> sbs2 = mbb2.DataSource.Where(p => p.BES != Server.MibetoService.BaseEntity.BaseEntityState.Delete).ToList();
                #endregion

                #region [3]
                // The third group's non-deleted rows become the rows of dt2.
                List<Dictionary<object, object>> list_B3 = dicReports.Where(v => v.Key.Equals("dbd0606bcfac473bb2c77a6d238ce6e0")).Select(v => v.Value).ToList();

                SB_BBMBEntity entity3 = list_B3[0].Keys.First() as SB_BBMBEntity;
                ReportDataGrid<SB_MBBEntity> mbb3 = list_B3[0].Values.First() as ReportDataGrid<SB_MBBEntity>;
                List<SB_MBBEntity> sbs3 = mbb3.DataSource.Where(p => p.BES != Server.MibetoService.BaseEntity.BaseEntityState.Delete).ToList();
                #endregion


                #region #1: 获取当前格式的RDLC路径
                // The stream is keyed by ITEMNANE, not by path, so two templates with the same
                // ITEMNANE would share one slot.
                string path1 = getReportPrintSourcePath(entity1);
                if (!dReportStream.ContainsKey(entity1.ITEMNANE))
                {
                    dReportStream.Add(entity1.ITEMNANE, PrintCommon.GetRdlc(path1));
                }
                else
                {
                    // The indexer replaces any stream left by an earlier run, so the width,
                    // location and border steps below work on a stream newly read from path1.
                    dReportStream[entity1.ITEMNANE] = PrintCommon.GetRdlc(path1);
                }
                #endregion

                #region #2: 获取首付数据Report_BankChargeTypeHeader
                // The returned list is the base that every following CellEntity is appended to, so
                // the header cells come first.
                List<CellEntity> list1 = ReportPrinthead(entity1);

                // Both tables use the same typed class, so each gets its own TableName; a DataSet
                // rejects two tables with the same name with a DuplicateNameException when they
                // are added in step #6.
                PrintWindow.ReportDataSet.RDLC_6LDataTable dt1 = new PrintWindow.ReportDataSet.RDLC_6LDataTable();
                dt1.TableName = "Report_6L";
                #endregion

                #region #3: 获取数据Report_InOutbankNoteOpenExport(注意:数据Columns的设计要与Design.xml保持一致 列名 类型)
                PrintWindow.ReportDataSet.RDLC_6LDataTable dt2 = new PrintWindow.ReportDataSet.RDLC_6LDataTable();
                dt2.TableName = "Report_6L_1";

                // Fixed cells of the first grid: row 0 gives L2 and L5, row 1 gives L2, L4 and L6,
                // rows 2 and 3 give L2, and row 2 also gives L4 and L6. The grid must have at
                // least four rows or indexing throws ArgumentOutOfRangeException.
                list1.Add(new CellEntity() { ParameterName = "ReportParameter4", CellDataType = DataType.String, CellValue = mbb1.DataSource[0].L2 });
                list1.Add(new CellEntity() { ParameterName = "ReportParameter5", CellDataType = DataType.String, CellValue = mbb1.DataSource[0].L5 });
                list1.Add(new CellEntity() { ParameterName = "ReportParameter6", CellDataType = DataType.String, CellValue = mbb1.DataSource[1].L2 });
                list1.Add(new CellEntity() { ParameterName = "ReportParameter7", CellDataType = DataType.String, CellValue = mbb1.DataSource[1].L4 });
                list1.Add(new CellEntity() { ParameterName = "ReportParameter8", CellDataType = DataType.String, CellValue = mbb1.DataSource[1].L6 });
                list1.Add(new CellEntity() { ParameterName = "ReportParameter9", CellDataType = DataType.String, CellValue = mbb1.DataSource[2].L2 });
                // Parameter 10 comes from row 3 and parameters 11–12 return to row 2, so the
                // parameter numbers do not follow row order.
                list1.Add(new CellEntity() { ParameterName = "ReportParameter10", CellDataType = DataType.String, CellValue = mbb1.DataSource[3].L2 });
                list1.Add(new CellEntity() { ParameterName = "ReportParameter11", CellDataType = DataType.String, CellValue = mbb1.DataSource[2].L4 });
                list1.Add(new CellEntity() { ParameterName = "ReportParameter12", CellDataType = DataType.String, CellValue = mbb1.DataSource[2].L6 });

                // Each non-deleted row is copied in order into columns L1–L6; an empty list leaves
                // dt1 with no rows.
                if (sbs2.Count > 0 && sbs2 != null)
                {
                    for (int i = 0; i < sbs2.Count; i++)
                    {
                        DataRow dr = dt1.NewRow();
                        dr["L1"] = sbs2[i].L1;
                        dr["L2"] = sbs2[i].L2;
                        dr["L3"] = sbs2[i].L3;
                        dr["L4"] = sbs2[i].L4;
                        dr["L5"] = sbs2[i].L5;
                        dr["L6"] = sbs2[i].L6;
                        dt1.Rows.Add(dr);
                    }
                }
                // Same copy for the third group into dt2; row order here is the order of the
                // grid's DataSource.
                if (sbs3.Count > 0 && sbs3 != null)
                {
                    for (int i = 0; i < sbs3.Count; i++)
                    {
                        DataRow dr = dt2.NewRow();
                        dr["L1"] = sbs3[i].L1;
                        dr["L2"] = sbs3[i].L2;
                        dr["L3"] = sbs3[i].L3;
                        dr["L4"] = sbs3[i].L4;
                        dr["L5"] = sbs3[i].L5;
                        dr["L6"] = sbs3[i].L6;

                        dt2.Rows.Add(dr);
                    }
                }
                #endregion

                #region #4: 获取当前列宽
                // Widths are taken from entity1 and written into the stream stored under
                // entity1.ITEMNANE, which the earlier step has just reloaded.
                Dictionary<int, Double> dWidth = setReportPrintWidth(entity1);

                ReportSetRdlcWidth(dReportStream, path1, dWidth, entity1.ITEMNANE);
                #endregion

                #region #5: 单元格位置与打印样式
                // Location and then border style are applied to the same stream after the width
                // change.
                ReportSetCellLocation(entity1, path1, dReportStream);

                ReportSetCellBorderStyle(entity1, path1, dReportStream);//这一步很重要,没有这一步打印出结果不正确
                #endregion

                #region #6: 添加头部数据源 Report_InOutbankNoteOpenHead --->填充Data数据至报表模板数据区域
                // The DataSet gathers both named tables; setReportPrintData returns the list that
                // replaces list1, so later use must take its result and not the earlier list.
                DataSet ds = new DataSet();
                ds.Tables.Add(dt1);
                ds.Tables.Add(dt2);
                list1 = setReportPrintData(entity1, ds, list1);
                #endregion

                #region #7: 构造返回值
                // Dictionary.Add throws ArgumentException if an entry with this ITEMNANE is
                // already in listReport, so each form can be added once per call chain.
                listReport.Add(entity1.ITEMNANE, new PrintPreviewEntity() { ReportPath = path1, CellEntities = list1, ReportName = entity1.ITEMNANE });
                #endregion

                return listReport;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        #endregion
        #endregion

        #region 公共-2
        /// <summary>
        /// Uses two report groups: the first supplies the template, fills Report_6L through
        /// getShowReportPrintData and adds fixed caption parameters 5–17; the second fills
        /// Report_5L. Missing keys or type mismatches fail the same way as in the method above.
        /// </summary>
        static Dictionary<string, PrintPreviewEntity> Print_ZZSYBNSR_HKYSQYFZJGCDD(Dictionary<string, PrintPreviewEntity> listReport, Dictionary<string, Dictionary<object, object>> dicReports, Dictionary<string, MemoryStream> dReportStream)
        {
            #region 步骤
            //1. 准备数据源 
            //2. 找到对应的用于打印的RDLC 
            //3. 换掉里面的Table(*RDLC 必须是Table名字的RDLC) 
            //4. 准备参数 
            #endregion
            try
            {
                // This key selects the template group; its entity drives the path, widths,
                // locations and borders.
                List<Dictionary<object, object>> list_B = dicReports.Where(v => v.Key.Equals("a8e822438b094c4bbcd4fe1a5ff7db6c")).Select(v => v.Value).ToList();

                #region [1]
                SB_BBMBEntity entity1 = list_B[0].Keys.First() as SB_BBMBEntity;
                ReportDataGrid<SB_MBBEntity> mbb1 = list_B[0].Values.First() as ReportDataGrid<SB_MBBEntity>;
                List<SB_MBBEntity> sbs1 = mbb1.DataSource.Where(p => p.BES != Server.MibetoService.BaseEntity.BaseEntityState.Delete).ToList();
                #endregion

                #region [2]
                // Only the non-deleted rows of this second grid are used, copied into the
                // five-column table.
                List<Dictionary<object, object>> list_B1 = dicReports.Where(v => v.Key.Equals("bcd93f86ea834e0c80d40b173bbee1ae")).Select(v => v.Value).ToList();

                SB_BBMBEntity entity2 = list_B1[0].Keys.First() as SB_BBMBEntity;
                ReportDataGrid<SB_MBBEntity> mbb2 = list_B1[0].Values.First() as ReportDataGrid<SB_MBBEntity>;
                List<SB_MBBEntity> sbs2 = mbb2.DataSource.Where(p => p.BES != Server.MibetoService.BaseEntity.BaseEntityState.Delete).ToList();
                #endregion

                #region #1: 获取当前格式的RDLC路径
                string path1 = getReportPrintSourcePath(entity1);
                if (!dReportStream.ContainsKey(entity1.ITEMNANE))
                {
                    dReportStream.Add(entity1.ITEMNANE, PrintCommon.GetRdlc(path1));
                }
                else
                {
                    dReportStream[entity1.ITEMNANE] = PrintCommon.GetRdlc(path1);
                }
                #endregion

                #region #2: 获取首付数据Report_BankChargeTypeHeader
                List<CellEntity> list1 = ReportPrinthead(entity1);

                PrintWindow.ReportDataSet.RDLC_6LDataTable dt1 = new PrintWindow.ReportDataSet.RDLC_6LDataTable();
                dt1.TableName = "Report_6L";
                #endregion

                #region #3: 获取数据Report_InOutbankNoteOpenExport(注意:数据Columns的设计要与Design.xml保持一致 列名 类型)
                // This typed table has five columns, L1–L5, so the copy loop below sets no L6.
                PrintWindow.ReportDataSet.RDLC_5LDataTable dt2 = new PrintWindow.ReportDataSet.RDLC_5LDataTable();
                dt2.TableName = "Report_5L";

                // Parameters 5–17 are constant captions, not grid cells, so they print the same
                // whatever the input data holds.
                list1.Add(new CellEntity() { ParameterName = "ReportParameter5", CellDataType = DataType.String, CellValue = "已缴营业税情况" });
                list1.Add(new CellEntity() { ParameterName = "ReportParameter6", CellDataType = DataType.String, CellValue = "征税项目" });
                list1.Add(new CellEntity() { ParameterName = "ReportParameter7", CellDataType = DataType.String, CellValue = "销售额" });
                list1.Add(new CellEntity() { ParameterName = "ReportParameter8", CellDataType = DataType.String, CellValue = "预征率" });
                list1.Add(new CellEntity() { ParameterName = "ReportParameter9", CellDataType = DataType.String, CellValue = "预缴税额" });
                list1.Add(new CellEntity() { ParameterName = "ReportParameter10", CellDataType = DataType.String, CellValue = "补缴税额" });
                list1.Add(new CellEntity() { ParameterName = "ReportParameter11", CellDataType = DataType.String, CellValue = "备注" });
                list1.Add(new CellEntity() { ParameterName = "ReportParameter12", CellDataType = DataType.String, CellValue = "取得进项税额情况" });
                list1.Add(new CellEntity() { ParameterName = "ReportParameter13", CellDataType = DataType.String, CellValue = "发票代码及号码/缴款书号码" });
                list1.Add(new CellEntity() { ParameterName = "ReportParameter14", CellDataType = DataType.String, CellValue = "金额" });
                list1.Add(new CellEntity() { ParameterName = "ReportParameter15", CellDataType = DataType.String, CellValue = "进项税额" });
                list1.Add(new CellEntity() { ParameterName = "ReportParameter16", CellDataType = DataType.String, CellValue = "认证/稽核月份" });
                list1.Add(new CellEntity() { ParameterName = "ReportParameter17", CellDataType = DataType.String, CellValue = "备注" });

                // dt1 is passed by ref, so after this call dt1 may refer to a different table
                // object, and that object is the one added to the DataSet in step #6.
                getShowReportPrintData(ref dt1, entity1.ZJ, mbb1);

                // Each non-deleted row is copied into dt2 in order; an empty list leaves dt2
                // without rows.
                if (sbs2.Count > 0 && sbs2 != null)
                {
                    for (int i = 0; i < sbs2.Count; i++)
                    {
                        DataRow dr = dt2.NewRow();
                        dr["L1"] = sbs2[i].L1;
                        dr["L2"] = sbs2[i].L2;
                        dr["L3"] = sbs2[i].L3;
                        dr["L4"] = sbs2[i].L4;
                        dr["L5"] = sbs2[i].L5;
                        dt2.Rows.Add(dr);
                    }
                }
                #endregion

                #region #4: 获取当前列宽
                // Same width, location and border sequence as the first method, run on the stream
                // that was just reloaded under entity1.ITEMNANE.
                Dictionary<int, Double> dWidth = setReportPrintWidth(entity1);

                ReportSetRdlcWidth(dReportStream, path1, dWidth, entity1.ITEMNANE);
                #endregion

                #region #5: 单元格位置与打印样式
                ReportSetCellLocation(entity1, path1, dReportStream);

                ReportSetCellBorderStyle(entity1, path1, dReportStream);//这一步很重要,没有这一步打印出结果不正确
                #endregion

                #region #6: 添加头部数据源 Report_InOutbankNoteOpenHead --->填充Data数据至报表模板数据区域
                // The DataSet holds Report_6L and Report_5L, and the list returned by
                // setReportPrintData replaces list1.
                DataSet ds = new DataSet();
                ds.Tables.Add(dt1);
                ds.Tables.Add(dt2);
                list1 = setReportPrintData(entity1, ds, list1);
                #endregion

                #region #7: 构造返回值
                // Add throws if listReport already has this ITEMNANE.
                listReport.Add(entity1.ITEMNANE, new PrintPreviewEntity() { ReportPath = path1, CellEntities = list1, ReportName = entity1.ITEMNANE });
                #endregion

                return listReport;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// Uses one report group and sends only parameters: no DataTable is built and
        /// setReportPrintData is not called, so the entry's cells are the header cells plus the ten
        /// added below.
        /// </summary>
        static Dictionary<string, PrintPreviewEntity> Print_ZZSYBNSR_NCPHZB(Dictionary<string, PrintPreviewEntity> listReport, Dictionary<string, Dictionary<object, object>> dicReports, Dictionary<string, MemoryStream> dReportStream)
        {
            #region 步骤
            //1. 准备数据源 
            //2. 找到对应的用于打印的RDLC 
            //3. 换掉里面的Table(*RDLC 必须是Table名字的RDLC) 
            //4. 准备参数 
            #endregion
            try
            {
                // If this key is absent the list is empty and the next line throws
                // ArgumentOutOfRangeException.
                List<Dictionary<object, object>> list_B = dicReports.Where(v => v.Key.Equals("b926d343c8d6479e9f261a6a026a809b")).Select(v => v.Value).ToList();

                #region [1]
                SB_BBMBEntity entity1 = list_B[0].Keys.First() as SB_BBMBEntity;
                ReportDataGrid<SB_MBBEntity> mbb1 = list_B[0].Values.First() as ReportDataGrid<SB_MBBEntity>;
                // The filtered list is not what feeds the parameters; those read mbb1.DataSource
                // by raw index.
                List<SB_MBBEntity> sbs1 = mbb1.DataSource.Where(p => p.BES != Server.MibetoService.BaseEntity.BaseEntityState.Delete).ToList();
                #endregion

                #region #1: 获取当前格式的RDLC路径
                // The stored stream is replaced on each call, so width and location changes start
                // again from the template at path1.
                string path1 = getReportPrintSourcePath(entity1);
                if (!dReportStream.ContainsKey(entity1.ITEMNANE))
                {
                    dReportStream.Add(entity1.ITEMNANE, PrintCommon.GetRdlc(path1));
                }
                else
                {
                    dReportStream[entity1.ITEMNANE] = PrintCommon.GetRdlc(path1);
                }
                #endregion

                #region #2: 获取首付数据Report_BankChargeTypeHeader
                List<CellEntity> list1 = ReportPrinthead(entity1);

                // Row k of the grid fills parameter 4+2k from L4 and 5+2k from L5; for example,
                // row 3 gives parameters 10 and 11. Rows 0–4 are read, so the grid needs at least
                // five rows.
                list1.Add(new CellEntity() { ParameterName = "ReportParameter4", CellDataType = DataType.String, CellValue = mbb1.DataSource[0].L4 });
                list1.Add(new CellEntity() { ParameterName = "ReportParameter5", CellDataType = DataType.String, CellValue = mbb1.DataSource[0].L5 });
                list1.Add(new CellEntity() { ParameterName = "ReportParameter6", CellDataType = DataType.String, CellValue = mbb1.DataSource[1].L4 });
                list1.Add(new CellEntity() { ParameterName = "ReportParameter7", CellDataType = DataType.String, CellValue = mbb1.DataSource[1].L5 });
                list1.Add(new CellEntity() { ParameterName = "ReportParameter8", CellDataType = DataType.String, CellValue = mbb1.DataSource[2].L4 });
                list1.Add(new CellEntity() { ParameterName = "ReportParameter9", CellDataType = DataType.String, CellValue = mbb1.DataSource[2].L5 });
                list1.Add(new CellEntity() { ParameterName = "ReportParameter10", CellDataType = DataType.String, CellValue = mbb1.DataSource[3].L4 });
                list1.Add(new CellEntity() { ParameterName = "ReportParameter11", CellDataType = DataType.String, CellValue = mbb1.DataSource[3].L5 });
                list1.Add(new CellEntity() { ParameterName = "ReportParameter12", CellDataType = DataType.String, CellValue = mbb1.DataSource[4].L4 });
                list1.Add(new CellEntity() { ParameterName = "ReportParameter13", CellDataType = DataType.String, CellValue = mbb1.DataSource[4].L5 });
                #endregion

                #region #4: 获取当前列宽
                // Widths, then cell locations, then borders are applied to the reloaded stream, in
                // the same order as in the other two methods.
                Dictionary<int, Double> dWidth = setReportPrintWidth(entity1);

                ReportSetRdlcWidth(dReportStream, path1, dWidth, entity1.ITEMNANE);
                #endregion

                #region #5: 单元格位置与打印样式
                ReportSetCellLocation(entity1, path1, dReportStream);

                ReportSetCellBorderStyle(entity1, path1, dReportStream);//这一步很重要,没有这一步打印出结果不正确
                #endregion

                #region #7: 构造返回值
                // The entry carries path1 and the parameter list; Add throws if this ITEMNANE is
                // already present.
                listReport.Add(entity1.ITEMNANE, new PrintPreviewEntity() { ReportPath = path1, CellEntities = list1, ReportName = entity1.ITEMNANE });
                #endregion

                return listReport;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        #endregion
    }
}
