/*
 * Builds print-preview entries for several tax declaration reports by pairing an RDLC template
 * stream with a typed DataTable and a list of parameter cells. Each method loads the template into
 * dReportStream under the report name and collects the title cells. It then fills the table from
 * grid rows not marked deleted, either itself or through getShowReportPrintData. Next it adjusts
 * the stored template's width, cell positions and borders, and passes the data to
 * setReportPrintData. The finished entry goes into listReport under the same name, so the stream
 * must be stored before the layout calls that look it up by that name. Two methods take one
 * template and grid; the other two pick the main template from a nested dictionary and merge title
 * cells from all templates in it.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Data;
using System.Windows.Documents;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Controls.Primitives;
using Mibeto.KJPT.Client.Server.MibetoService;
using Mibeto.KJPT.ClientEntity;
using Mibeto.KJPT.Client.Commons;
using static Mibeto.KJPT.Client.Commons.PrintWindow.ReportDataSet;
using System.IO;
using BaseEntity = Mibeto.KJPT.Client.Server.MibetoService.BaseEntity;

namespace Mibeto.KJPT.Client.Commons
{
    public static partial class ReportPrintJobClass
    {
        /// <summary>
        /// 初次赋值报表相关列的值
        /// </summary>
        private static Dictionary<string, PrintPreviewEntity> Print_ZZSYBNSR_NCPFB4(SB_BBMBEntity bbmb, ReportDataGrid<SB_MBBEntity> rdg, Dictionary<string, PrintPreviewEntity> listReport, Dictionary<string, MemoryStream> dReportStream)
        {
            //未删除的报表行值
            List<SB_MBBEntity> notDeleteList = rdg.DataSource.Where(p => p.BES != BaseEntity.BaseEntityState.DELETE).ToList();
            //报表模板路径
            string reportPath = getReportPrintSourcePath(bbmb);
            //如果不为未发生字典 则增加，为发生则直接添加
            if (!dReportStream.ContainsKey(bbmb.ITEMNANE))
            {
                // The stream is keyed by the report name, which the layout calls and the
                // listReport entry below also use; Add runs only for a new name because
                // Dictionary.Add throws on a duplicate key.
                dReportStream.Add(bbmb.ITEMNANE, PrintCommon.GetRdlc(reportPath));
            }
            //如果为未发生 则 删除以前的 ，再添加当前的
            else
            {
                // An existing name gets a newly loaded stream from the same path in place of the
                // one stored before.
                dReportStream[bbmb.ITEMNANE] = PrintCommon.GetRdlc(reportPath);
            }

            //报表抬头
            List<CellEntity> cellValueEntity = getReportPrintTitle(bbmb, rdg);

            //报表数据集
            RDLC_11LDataTable dtValue = new RDLC_11LDataTable();
            // Parameters 4 to 22 are fixed header texts: 4 to 14 are the column captions, 15 to 22
            // the column line codes. They are appended after the title cells so that
            // setReportPrintData receives both together.
            cellValueEntity.Add(new CellEntity()
            {
                ParameterName = "ReportParameter4",
                CellDataType = DataType.StringType,
                CellValue = "序号"
            });

            cellValueEntity.Add(new CellEntity()
            {
                ParameterName = "ReportParameter5",
                CellDataType = DataType.StringType,
                CellValue = "产品名称"
            });

            cellValueEntity.Add(new CellEntity()
            {
                ParameterName = "ReportParameter6",
                CellDataType = DataType.StringType,
                CellValue = "耗用农产品名称"
            });

            cellValueEntity.Add(new CellEntity()
            {
                ParameterName = "ReportParameter7",
                CellDataType = DataType.StringType,
                CellValue = "当期耗用农产品数量（吨）"
            });

            cellValueEntity.Add(new CellEntity()
            {
                ParameterName = "ReportParameter8",
                CellDataType = DataType.StringType,
                CellValue = "期初库存农产品数量（吨）"
            });

            cellValueEntity.Add(new CellEntity()
            {
                ParameterName = "ReportParameter9",
                CellDataType = DataType.StringType,
                CellValue = "期初平均买价（元/吨）"
            });

            cellValueEntity.Add(new CellEntity()
            {
                ParameterName = "ReportParameter10",
                CellDataType = DataType.StringType,
                CellValue = "当期购进农产品数量（吨）"
            });

            cellValueEntity.Add(new CellEntity()
            {
                ParameterName = "ReportParameter11",
                CellDataType = DataType.StringType,
                CellValue = "当期买价（元/吨）"
            });

            cellValueEntity.Add(new CellEntity()
            {
                ParameterName = "ReportParameter12",
                CellDataType = DataType.StringType,
                CellValue = "农产品平均购买单价（元/吨）"
            });

            cellValueEntity.Add(new CellEntity()
            {
                ParameterName = "ReportParameter13",
                CellDataType = DataType.StringType,
                CellValue = "扣除率（%）"
            });

            cellValueEntity.Add(new CellEntity()
            {
                ParameterName = "ReportParameter14",
                CellDataType = DataType.StringType,
                CellValue = "当期允许抵扣农产品进项税额（元）"
            });

            cellValueEntity.Add(new CellEntity()
            {
                ParameterName = "ReportParameter15",
                CellDataType = DataType.StringType,
                CellValue = "L1"
            });

            cellValueEntity.Add(new CellEntity()
            {
                ParameterName = "ReportParameter16",
                CellDataType = DataType.StringType,
                CellValue = "L2"
            });

            cellValueEntity.Add(new CellEntity()
            {
                ParameterName = "ReportParameter17",
                CellDataType = DataType.StringType,
                CellValue = "L3"
            });

            cellValueEntity.Add(new CellEntity()
            {
                ParameterName = "ReportParameter18",
                CellDataType = DataType.StringType,
                CellValue = "L4"
            });

            cellValueEntity.Add(new CellEntity()
            {
                ParameterName = "ReportParameter19",
                CellDataType = DataType.StringType,
                CellValue = "L5"
            });

            // Heading text only; nothing is computed here. As an example of the stated formula,
            // L2=10, L3=100, L4=30, L5=200 gives (10*100+30*200)/(10+30) = 7000/40 = 175.
            cellValueEntity.Add(new CellEntity()
            {
                ParameterName = "ReportParameter20",
                CellDataType = DataType.StringType,
                CellValue = "L6=（L2*L3+L4*L5）/（L2+L4）"
            });

            cellValueEntity.Add(new CellEntity()
            {
                ParameterName = "ReportParameter21",
                CellDataType = DataType.StringType,
                CellValue = "L7"
            });

            // Heading text only. Taking L1=40, L6=175 and L7 as 0.09, the formula gives
            // 40*175*0.09/1.09 = 630/1.09 ≈ 577.98.
            cellValueEntity.Add(new CellEntity()
            {
                ParameterName = "ReportParameter22",
                CellDataType = DataType.StringType,
                CellValue = "L8=L1*L6*L7/(1+L7)"
            });

            // The index runs over notDeleteList rather than the grid, so sequence numbers stay
            // consecutive even when deleted rows lie between kept ones.
            for (int i = 0; i < notDeleteList.Count; i++)
            {
                DataRow dr = dtValue.NewRow();
                // Table columns sit one place to the right of the entity fields: table L1 holds
                // the 1-based sequence number and table L2 to L11 hold entity L1 to L10. For
                // example, the second kept row gets "2", and its entity L1 lands in table L2.
                dr["L1"] = (i + 1).ToString();
                dr["L2"] = notDeleteList[i].L1;
                dr["L3"] = notDeleteList[i].L2;
                dr["L4"] = notDeleteList[i].L3;
                dr["L5"] = notDeleteList[i].L4;
                dr["L6"] = notDeleteList[i].L5;
                dr["L7"] = notDeleteList[i].L6;
                dr["L8"] = notDeleteList[i].L7;
                dr["L9"] = notDeleteList[i].L8;
                dr["L10"] = notDeleteList[i].L9;
                dr["L11"] = notDeleteList[i].L10;
                dtValue.Rows.Add(dr);
            }

            //合计
            DataRow row = dtValue.NewRow();
            // The totals row is added after all data rows. Three kept rows give a four-row table,
            // and an empty grid gives a table holding only this row. Footer columns "1" to "10"
            // keep the same one-place shift as the data rows.
            row["L1"] = "合计";
            row["L2"] = rdg.GetFooterCellValue("1", "0", false);
            row["L3"] = rdg.GetFooterCellValue("2", "0", false);
            row["L4"] = rdg.GetFooterCellValue("3", "0", false);
            row["L5"] = rdg.GetFooterCellValue("4", "0", false);
            row["L6"] = rdg.GetFooterCellValue("5", "0", false);
            row["L7"] = rdg.GetFooterCellValue("6", "0", false);
            row["L8"] = rdg.GetFooterCellValue("7", "0", false);
            row["L9"] = rdg.GetFooterCellValue("8", "0", false);
            row["L10"] = rdg.GetFooterCellValue("9", "0", false);
            row["L11"] = rdg.GetFooterCellValue("10", "0", false);
            dtValue.Rows.Add(row);

            //报表宽度相关
            Dictionary<int, double> rdlcWidthEntity = setReportPrintWidth(bbmb);

            //设置RDLC设计器报表宽度 
            ReportSetRdlcWidth(dReportStream, reportPath, rdlcWidthEntity, bbmb.ITEMNANE);

            //设置RDLC设计器报表单元格位置
            ReportSetCellLocation(bbmb, reportPath, dReportStream);

            //设置RDLC设计器报表单元格边框样式
            ReportSetCellBorderStyle(bbmb, reportPath, dReportStream);

            // The table is wrapped in a new DataSet because setReportPrintData takes a DataSet;
            // the list it returns replaces cellValueEntity.
            DataSet dataSet = new DataSet();
            dataSet.Tables.Add(dtValue);
            //更新模板宽度和集合
            cellValueEntity = setReportPrintData(bbmb, dataSet, cellValueEntity);

            // Unlike the stream dictionary above, this Add throws ArgumentException if listReport
            // already holds an entry with this name.
            listReport.Add(bbmb.ITEMNANE, new PrintPreviewEntity()
            {
                ReportPath = reportPath,
                CellEntities = cellValueEntity,
                ReportName = bbmb.ITEMNANE
            });

            // The dictionary passed in is returned, now holding one more entry.
            return listReport;
        }

        /// <summary>
        /// 初次赋值报表相关列的值-增值税预缴税款表_异业通融
        /// </summary>
        private static Dictionary<string, PrintPreviewEntity> Print_ZZS_YYTRQ(SB_BBMBEntity bbmb, ReportDataGrid<SB_MBBEntity> rdg, Dictionary<string, PrintPreviewEntity> listReport, Dictionary<string, MemoryStream> dReportStream)
        {
            // Any exception is caught and the same exception object is thrown again to the caller.
            try
            {
                //报表模板路径
                string reportPath = getReportPrintSourcePath(bbmb);
                //如果不为未发生字典 则增加，为发生则直接添加
                if (!dReportStream.ContainsKey(bbmb.ITEMNANE))
                {
                    dReportStream.Add(bbmb.ITEMNANE, PrintCommon.GetRdlc(reportPath));
                }
                //如果为未发生 则 删除以前的 ，再添加当前的
                else
                {
                    dReportStream[bbmb.ITEMNANE] = PrintCommon.GetRdlc(reportPath);
                }

                //报表抬头
                List<CellEntity> cellValueEntity = getReportPrintTitle(bbmb, rdg);

                //报表数据集
                RDLC_12LDataTable dtValue = new RDLC_12LDataTable();

                #region 构造表格数据源
                //设置显示的报表数据
                for (int i = 0; i < rdg.DataSource.Count; i++)
                {
                    // Deleted rows are skipped inside the loop over the whole DataSource. With no
                    // sequence column, entity L1 to L12 copy one-to-one into table columns of the
                    // same names.
                    if (rdg.DataSource[i].BES != BaseEntity.BaseEntityState.DELETE)
                    {
                        DataRow dr = dtValue.NewRow();
                        dr["L1"] = rdg.DataSource[i].L1;
                        dr["L2"] = rdg.DataSource[i].L2;
                        dr["L3"] = rdg.DataSource[i].L3;
                        dr["L4"] = rdg.DataSource[i].L4;
                        dr["L5"] = rdg.DataSource[i].L5;
                        dr["L6"] = rdg.DataSource[i].L6;
                        dr["L7"] = rdg.DataSource[i].L7;
                        dr["L8"] = rdg.DataSource[i].L8;
                        dr["L9"] = rdg.DataSource[i].L9;
                        dr["L10"] = rdg.DataSource[i].L10;
                        dr["L11"] = rdg.DataSource[i].L11;
                        dr["L12"] = rdg.DataSource[i].L12;
                        dtValue.Rows.Add(dr);
                    }
                }
                // Totals go into report parameters rather than a table row. Parameters 30 to 34
                // take the footer values of grid columns 4, 6, 10, 11 and 12; the other columns
                // get no total here.
                cellValueEntity.Add(new CellEntity()
                {
                    ParameterName = "ReportParameter30",
                    CellDataType = DataType.StringType,
                    CellValue = rdg.GetFooterCellValue("4", "0", false)
                });
                cellValueEntity.Add(new CellEntity()
                {
                    ParameterName = "ReportParameter31",
                    CellDataType = DataType.StringType,
                    CellValue = rdg.GetFooterCellValue("6", "0", false)
                });
                cellValueEntity.Add(new CellEntity()
                {
                    ParameterName = "ReportParameter32",
                    CellDataType = DataType.StringType,
                    CellValue = rdg.GetFooterCellValue("10", "0", false)
                });
                cellValueEntity.Add(new CellEntity()
                {
                    ParameterName = "ReportParameter33",
                    CellDataType = DataType.StringType,
                    CellValue = rdg.GetFooterCellValue("11", "0", false)
                });
                cellValueEntity.Add(new CellEntity()
                {
                    ParameterName = "ReportParameter34",
                    CellDataType = DataType.StringType,
                    CellValue = rdg.GetFooterCellValue("12", "0", false)
                });
                #endregion

                //报表宽度相关
                Dictionary<int, double> rdlcWidthEntity = setReportPrintWidth(bbmb);

                //设置RDLC设计器报表宽度 
                ReportSetRdlcWidth(dReportStream, reportPath, rdlcWidthEntity, bbmb.ITEMNANE);

                //设置RDLC设计器报表单元格位置
                ReportSetCellLocation(bbmb, reportPath, dReportStream);

                //设置RDLC设计器报表单元格边框样式
                ReportSetCellBorderStyle(bbmb, reportPath, dReportStream);

                DataSet dataSet = new DataSet();
                dataSet.Tables.Add(dtValue);
                //更新模板宽度和集合
                cellValueEntity = setReportPrintData(bbmb, dataSet, cellValueEntity);

                // Throws ArgumentException if an entry with this report name is already in
                // listReport.
                listReport.Add(bbmb.ITEMNANE, new PrintPreviewEntity()
                {
                    ReportPath = reportPath,
                    CellEntities = cellValueEntity,
                    ReportName = bbmb.ITEMNANE
                });

                return listReport;
            }
            catch (Exception ex)
            {
                throw ex;
            } 
        }


        /// <summary>
        /// 初次赋值报表相关列的值(函开函改001号申报表和明细表)
        /// </summary>
        private static Dictionary<string, PrintPreviewEntity> Print_HKYSQYNDQSB(Dictionary<string, Dictionary<object, object>> dic, Dictionary<string, PrintPreviewEntity> listReport, Dictionary<string, MemoryStream> dReportStream)
        {
            // Title cells from every template in dic are gathered into this one list, so the
            // single printed report carries the header values of all the related tables.
            List<CellEntity> cellValueEntity = new List<CellEntity>();
            SB_BBMBEntity bbmb = null;
            ReportDataGrid<SB_MBBEntity> rdg = null;
            foreach (KeyValuePair<string, Dictionary<object, object>> entity in dic)
            {
                foreach (KeyValuePair<object, object> detailEntity in entity.Value)
                {
                    // Each inner key is cast to a template and each value to a grid. A key of
                    // another type yields null, and reading Colunms on it then throws
                    // NullReferenceException.
                    SB_BBMBEntity cbbmb = detailEntity.Key as SB_BBMBEntity;

                    ReportDataGrid<SB_MBBEntity> crdg = detailEntity.Value as ReportDataGrid<SB_MBBEntity>;
                    // Only a template whose Colunms equals 7 becomes the main table. If several
                    // match, the last one visited wins; if none match, bbmb stays null and the
                    // rename below throws NullReferenceException.
                    if (cbbmb.Colunms == 7 && cbbmb.Colunms != null)
                    {
                        bbmb = detailEntity.Key as SB_BBMBEntity;
                        rdg = detailEntity.Value as ReportDataGrid<SB_MBBEntity>;
                    }

                    // Every template adds its title cells, whether or not it was picked as the
                    // main table.
                    cellValueEntity.AddRange(getReportPrintTitle(cbbmb, crdg));
                }
            }
            // The name is set to "主表" before the stream lookup, so the stream, the layout calls
            // and the listReport entry all use "主表", whatever the template was called.
            bbmb.ITEMNANE = "主表";
            //报表模板路径
            string reportPath = getReportPrintSourcePath(bbmb);
            //如果不为未发生字典 则增加，为发生则直接添加
            if (!dReportStream.ContainsKey(bbmb.ITEMNANE))
            {
                dReportStream.Add(bbmb.ITEMNANE, PrintCommon.GetRdlc(reportPath));
            }
            //如果为未发生 则 删除以前的 ，再添加当前的
            else
            {
                dReportStream[bbmb.ITEMNANE] = PrintCommon.GetRdlc(reportPath);
            }

            //报表数据集
            RDLC_7LDataTable dtValue = new RDLC_7LDataTable();
            // The 7-column table is filled by getShowReportPrintData from the chosen grid, using
            // the chosen template's ZJ.
            getShowReportPrintData(ref dtValue, bbmb.ZJ, rdg);

            //报表宽度相关
            Dictionary<int, double> rdlcWidthEntity = setReportPrintWidth(bbmb);

            //设置RDLC设计器报表宽度 
            ReportSetRdlcWidth(dReportStream, reportPath, rdlcWidthEntity, bbmb.ITEMNANE);

            //设置RDLC设计器报表单元格位置
            ReportSetCellLocation(bbmb, reportPath, dReportStream);

            //设置RDLC设计器报表单元格边框样式
            ReportSetCellBorderStyle(bbmb, reportPath, dReportStream);

            // Only the main table's data goes into the DataSet; the other templates contribute
            // only through the merged title cells.
            DataSet dataSet = new DataSet();
            dataSet.Tables.Add(dtValue);
            //更新模板宽度和集合
            cellValueEntity = setReportPrintData(bbmb, dataSet, cellValueEntity);

            listReport.Add(bbmb.ITEMNANE, new PrintPreviewEntity()
            {
                ReportPath = reportPath,
                CellEntities = cellValueEntity,
                ReportName = bbmb.ITEMNANE
            });

            //将主表报表打印名称修改为"主表01"
            bbmb.ITEMNANE = "主表01";

            // The entry for this report is keyed "主表", not by the template's stored name.
            return listReport;
        }

        /// <summary>
        /// 初次赋值报表相关列的值(附列当期产品成本及进销税金表)
        /// </summary>
        private static Dictionary<string, PrintPreviewEntity> Print_FQDQDZCPCLJJSBB(Dictionary<string, Dictionary<object, object>> dic, Dictionary<string, PrintPreviewEntity> listReport, Dictionary<string, MemoryStream> dReportStream)
        {
            // As in the method above, title cells from all templates in dic are merged into this
            // list.
            List<CellEntity> cellValueEntity = new List<CellEntity>();
            SB_BBMBEntity bbmb = null;
            ReportDataGrid<SB_MBBEntity> rdg = null;
            foreach (KeyValuePair<string, Dictionary<object, object>> entity in dic)
            {
                foreach (KeyValuePair<object, object> detailEntity in entity.Value)
                {
                    SB_BBMBEntity cbbmb = detailEntity.Key as SB_BBMBEntity;

                    ReportDataGrid<SB_MBBEntity> crdg = detailEntity.Value as ReportDataGrid<SB_MBBEntity>;
                    // Only a template whose Colunms equals 12 becomes the main table; the last
                    // match wins, and with no match the null bbmb throws at the path lookup. No
                    // rename follows, so the template's own ITEMNANE keys the stream and the
                    // entry.
                    if (cbbmb.Colunms == 12 && cbbmb.Colunms != null)
                    {
                        bbmb = detailEntity.Key as SB_BBMBEntity;
                        rdg = detailEntity.Value as ReportDataGrid<SB_MBBEntity>;
                    }

                    // Every template adds its title cells here, whether or not it is the main one.
                    cellValueEntity.AddRange(getReportPrintTitle(cbbmb, crdg));
                }
            }

            //报表模板路径
            string reportPath = getReportPrintSourcePath(bbmb);
            //如果不为未发生字典 则增加，为发生则直接添加
            if (!dReportStream.ContainsKey(bbmb.ITEMNANE))
            {
                dReportStream.Add(bbmb.ITEMNANE, PrintCommon.GetRdlc(reportPath));
            }
            //如果为未发生 则 删除以前的 ，再添加当前的
            else
            {
                dReportStream[bbmb.ITEMNANE] = PrintCommon.GetRdlc(reportPath);
            }

            //报表数据集
            RDLC_13LDataTable dtValue = new RDLC_13LDataTable();
            // The 13-column table is filled by getShowReportPrintData from the chosen grid and its
            // template's ZJ.
            getShowReportPrintData(ref dtValue, bbmb.ZJ, rdg);

            //报表宽度相关
            Dictionary<int, double> rdlcWidthEntity = setReportPrintWidth(bbmb);

            //设置RDLC设计器报表宽度 
            ReportSetRdlcWidth(dReportStream, reportPath, rdlcWidthEntity, bbmb.ITEMNANE);

            //设置RDLC设计器报表单元格位置
            ReportSetCellLocation(bbmb, reportPath, dReportStream);

            //设置RDLC设计器报表单元格边框样式
            ReportSetCellBorderStyle(bbmb, reportPath, dReportStream);

            DataSet dataSet = new DataSet();
            dataSet.Tables.Add(dtValue);
            //更新模板宽度和集合
            cellValueEntity = setReportPrintData(bbmb, dataSet, cellValueEntity);

            // Throws ArgumentException if listReport already holds this template's name.
            listReport.Add(bbmb.ITEMNANE, new PrintPreviewEntity()
            {
                ReportPath = reportPath,
                CellEntities = cellValueEntity,
                ReportName = bbmb.ITEMNANE
            });

            return listReport;
        }
    }
}
