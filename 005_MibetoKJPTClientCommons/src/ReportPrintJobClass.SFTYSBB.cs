/*
 * Builds the print-preview entry for the surcharge (附加税（费）申报表) report from report grids looked up
 * by fixed keys in dicReports. Both methods follow the same path. They take the main template
 * entity and grid, an optional grid under a second key, and a detail entity and grid under one of
 * two further keys. They then store the RDLC stream for the detail entity's report path, collect
 * named report parameters, fill a 13-column data table, and add the result to listReport under the
 * report name. The two methods differ in one step: Print_SFTYSBBold tolerates a missing entry
 * under the second key, while Print_SFTYSBB indexes that entry directly.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Windows;
using System.Windows.Documents;
using static Mibeto.KJPT.Client.Commons.PrintWindow.ReportDataSet;
using Mibeto.KJPT.Client.Server.MibetoService;
using Mibeto.KJPT.ClientEntity;
using Mibeto.KJPT.ClientEntity.GeneralEntity.MyClasses;
using ICSharpCode.SharpZipLib.Zip;

namespace Mibeto.KJPT.Client.Commons
{
    public static partial class ReportPrintJobClass
    {
        #region 附税（费）报表

        /// <summary>
        /// Returns the same listReport it was given, with one PrintPreviewEntity added under
        /// "附加税（费）申报表". dicReports maps a key to a one-entry dictionary whose key is the
        /// SB_BBMBEntity template and whose value is its ReportDataGrid. dReportStream is updated
        /// in place with the RDLC stream for the chosen report path.
        /// </summary>
        private static Dictionary<string, PrintPreviewEntity> Print_SFTYSBBold(Dictionary<string, PrintPreviewEntity> listReport,
            Dictionary<string, Dictionary<object, object>> dicReports, Dictionary<string, MemoryStream> dReportStream)
        {
            try
            {
                // Dictionary keys are unique, so this Where yields a list of zero or one values.
                // Indexing [0] below requires the main entry to be present.
                List<Dictionary<object, object>> dictList =
                    dicReports.Where(v => v.Key.Equals("2de000024f57457181312417979dcc74")).Select(v => v.Value).ToList();
                // The template entity and its grid are read by taking the first key and first
                // value of the inner dictionary. The `as` casts give null rather than throwing if
                // the stored objects have other types.
                SB_BBMBEntity sbbbmbEntity = dictList[0].Keys.First() as SB_BBMBEntity;
                ReportDataGrid<SB_MBBEntity> reportDataGrid = dictList[0].Values.First() as ReportDataGrid<SB_MBBEntity>;

                SB_BBMBEntity sbbbmbEntity6LB = null;
                ReportDataGrid<SB_MBBEntity> reportDataGrid6LB = null;

                ReportDataGrid<SB_MBBEntity> reportDataGridBB = null;
                // This entry is optional here. The count check leaves reportDataGridBB null when
                // the key is absent, and that null later skips ReportParameter18 and 20–22.
                dictList = dicReports.Where(v => v.Key.Equals("abe3927395d042f4bd09c84612cfab58")).Select(v => v.Value).ToList();
                if (dictList != null && dictList.Count > 0)
                {
                    SB_BBMBEntity sbbbmbEntityBB = dictList[0].Keys.First() as SB_BBMBEntity;
                    reportDataGridBB = dictList[0].Values.First() as ReportDataGrid<SB_MBBEntity>;
                }

                // When both detail keys are present, this block runs first and the block below
                // overwrites sbbbmbEntity6LB and reportDataGrid6LB. The entry under the second key
                // therefore wins.
                if (dicReports.ContainsKey("38b7967ad38240538f01de44f427dc4b"))
                {
                    dictList = dicReports.Where(v => v.Key.Equals("38b7967ad38240538f01de44f427dc4b")).Select(v => v.Value).ToList();
                    sbbbmbEntity6LB = dictList[0].Keys.First() as SB_BBMBEntity;
                    reportDataGrid6LB = dictList[0].Values.First() as ReportDataGrid<SB_MBBEntity>;
                }

                if (dicReports.ContainsKey("4ac1bae4519c45a58185c1b59510e6f5"))
                {
                    dictList = dicReports.Where(v => v.Key.Equals("4ac1bae4519c45a58185c1b59510e6f5")).Select(v => v.Value).ToList();
                    sbbbmbEntity6LB = dictList[0].Keys.First() as SB_BBMBEntity;
                    reportDataGrid6LB = dictList[0].Values.First() as ReportDataGrid<SB_MBBEntity>;
                }


                // The report path comes from the detail entity, not the main template. So which
                // detail key was found decides which RDLC layout is loaded.
                string sReportAppPath = getReportPrintSourcePath(sbbbmbEntity6LB);
                // Adds or replaces the stream under the report name, so a repeated call leaves a
                // fresh stream for the same name instead of throwing on a duplicate key.
                if (!dReportStream.ContainsKey("附加税（费）申报表"))
                    dReportStream.Add("附加税（费）申报表", PrintCommon.GetRdlc(sReportAppPath));
                else
                    dReportStream["附加税（费）申报表"] = PrintCommon.GetRdlc(sReportAppPath);

                // The parameter list starts from what ReportPrinthead returns for the main
                // template. Every ReportParameterN below is appended to it, and setReportPrintData
                // receives the combined list at the end.
                List<CellEntity> _liCellEntity = ReportPrinthead(sbbbmbEntity);

                //13列
                RDLC_13LDataTable dc6LBData = new RDLC_13LDataTable();


                // Parameters 6–12 come from fixed cells of the main grid, so its DataSource must
                // have at least three rows. For example, ReportParameter9 is row 1 column L6 and
                // ReportParameter12 is row 2 column L7.
                _liCellEntity.Add(new CellEntity
                {
                    ParameterName = "ReportParameter6",
                    CellDataType = DataType.@string,
                    CellValue = reportDataGrid.DataSource[0].L3
                });

                _liCellEntity.Add(new CellEntity
                {
                    ParameterName = "ReportParameter7",
                    CellDataType = DataType.@string,
                    CellValue = reportDataGrid.DataSource[0].L9
                });

                _liCellEntity.Add(new CellEntity
                {
                    ParameterName = "ReportParameter8",
                    CellDataType = DataType.@string,
                    CellValue = reportDataGrid.DataSource[1].L3
                });

                _liCellEntity.Add(new CellEntity
                {
                    ParameterName = "ReportParameter9",
                    CellDataType = DataType.@string,
                    CellValue = reportDataGrid.DataSource[1].L6
                });

                _liCellEntity.Add(new CellEntity
                {
                    ParameterName = "ReportParameter10",
                    CellDataType = DataType.@string,
                    CellValue = reportDataGrid.DataSource[1].L9
                });

                _liCellEntity.Add(new CellEntity
                {
                    ParameterName = "ReportParameter11",
                    CellDataType = DataType.@string,
                    CellValue = reportDataGrid.DataSource[2].L3
                });

                _liCellEntity.Add(new CellEntity
                {
                    ParameterName = "ReportParameter12",
                    CellDataType = DataType.@string,
                    CellValue = reportDataGrid.DataSource[2].L7
                });

                // This block is skipped when the optional grid was not found, and those parameters
                // are then absent from the list. Its rows 0–2 must exist when it is present.
                if (reportDataGridBB != null)
                {
                    // The test on L2 depends on the shared field _curEntity. When it is null, L2
                    // must be exactly "True" or contain "☑". For example, L2 = "True " gives
                    // "False" here but "True" in the else branch, which accepts any L2 containing
                    // "True".
                    if (_curEntity == null)
                    {
                        _liCellEntity.Add(new CellEntity
                        {
                            ParameterName = "ReportParameter18",
                            CellDataType = DataType.@string,
                            CellValue = reportDataGridBB.DataSource[0].L2.Contains("☑") || reportDataGridBB.DataSource[0].L2 == "True" ? "True" : "False"
                        });
                    }
                    else
                    {
                        // Any L2 containing "☑" or the substring "True" yields "True"; every other
                        // value yields "False".
                        _liCellEntity.Add(new CellEntity
                        {
                            ParameterName = "ReportParameter18",
                            CellDataType = DataType.@string,
                            CellValue = reportDataGridBB.DataSource[0].L2.Contains("☑") || reportDataGridBB.DataSource[0].L2.Contains("True") ? "True" : "False"
                        });
                    }
                    // Parameters 20–22 read column L5 from rows 0, 1 and 2 of the optional grid,
                    // in that order.
                    _liCellEntity.Add(new CellEntity
                    {
                        ParameterName = "ReportParameter20",
                        CellDataType = DataType.@string,
                        CellValue = reportDataGridBB.DataSource[0].L5
                    });
                    _liCellEntity.Add(new CellEntity
                    {
                        ParameterName = "ReportParameter21",
                        CellDataType = DataType.@string,
                        CellValue = reportDataGridBB.DataSource[1].L5
                    });
                    _liCellEntity.Add(new CellEntity
                    {
                        ParameterName = "ReportParameter22",
                        CellDataType = DataType.@string,
                        CellValue = reportDataGridBB.DataSource[2].L5
                    });
                }

                // Fills dc6LBData through the ref parameter from the detail grid, passing the
                // detail entity's ZJ value. This needs one of the two detail keys to have been
                // found, because sbbbmbEntity6LB is dereferenced here.
                getShowReportPrintData(ref dc6LBData, sbbbmbEntity6LB.ZJ, reportDataGrid6LB);

                // For this detail key, parameters 13–16 are the footer cells in row "0" at columns
                // 9, 11, 12 and 13.
                if (dicReports.ContainsKey("38b7967ad38240538f01de44f427dc4b"))
                {
                    _liCellEntity.Add(new CellEntity
                    {
                        ParameterName = "ReportParameter13",
                        CellDataType = DataType.@string,
                        CellValue = reportDataGrid6LB.GetFooterCellValue(columnNumber: "9", rowNumber: "0", isNotNull: false)
                    });

                    _liCellEntity.Add(new CellEntity
                    {
                        ParameterName = "ReportParameter14",
                        CellDataType = DataType.@string,
                        CellValue = reportDataGrid6LB.GetFooterCellValue(columnNumber: "11", rowNumber: "0", isNotNull: false)
                    });

                    _liCellEntity.Add(new CellEntity
                    {
                        ParameterName = "ReportParameter15",
                        CellDataType = DataType.@string,
                        CellValue = reportDataGrid6LB.GetFooterCellValue(columnNumber: "12", rowNumber: "0", isNotNull: false)
                    });

                    _liCellEntity.Add(new CellEntity
                    {
                        ParameterName = "ReportParameter16",
                        CellDataType = DataType.@string,
                        CellValue = reportDataGrid6LB.GetFooterCellValue(columnNumber: "13", rowNumber: "0", isNotNull: false)
                    });
                }

                // For this detail key, the footer columns shift down by one and an extra parameter
                // is added. Parameters 13–17 map to columns 8, 10, 11, 12 and 13.
                if (dicReports.ContainsKey("4ac1bae4519c45a58185c1b59510e6f5"))
                {
                    _liCellEntity.Add(new CellEntity
                    {
                        ParameterName = "ReportParameter13",
                        CellDataType = DataType.@string,
                        CellValue = reportDataGrid6LB.GetFooterCellValue(columnNumber: "8", rowNumber: "0", isNotNull: false)
                    });

                    _liCellEntity.Add(new CellEntity
                    {
                        ParameterName = "ReportParameter14",
                        CellDataType = DataType.@string,
                        CellValue = reportDataGrid6LB.GetFooterCellValue(columnNumber: "10", rowNumber: "0", isNotNull: false)
                    });

                    _liCellEntity.Add(new CellEntity
                    {
                        ParameterName = "ReportParameter15",
                        CellDataType = DataType.@string,
                        CellValue = reportDataGrid6LB.GetFooterCellValue(columnNumber: "11", rowNumber: "0", isNotNull: false)
                    });

                    _liCellEntity.Add(new CellEntity
                    {
                        ParameterName = "ReportParameter16",
                        CellDataType = DataType.@string,
                        CellValue = reportDataGrid6LB.GetFooterCellValue(columnNumber: "12", rowNumber: "0", isNotNull: false)
                    });

                    _liCellEntity.Add(new CellEntity
                    {
                        ParameterName = "ReportParameter17",
                        CellDataType = DataType.@string,
                        CellValue = reportDataGrid6LB.GetFooterCellValue(columnNumber: "13", rowNumber: "0", isNotNull: false)
                    });
                }

                // Both calls get the main template, the report path and the stream dictionary.
                // They run after the stream for this path was stored above.
                ReportSetCellLocation(sbbbmbEntity, sReportAppPath, dReportStream);
                ReportSetCellBorderStyle(sbbbmbEntity, sReportAppPath, dReportStream);
                // The filled 13-column table is wrapped in a new DataSet so setReportPrintData can
                // read it alongside the main template. Its returned list replaces _liCellEntity.
                DataSet dsSource = new DataSet();
                dsSource.Tables.Add(dc6LBData);
                _liCellEntity = setReportPrintData(sbbbmbEntity, dsSource, _liCellEntity);
                // Dictionary.Add throws if listReport already holds this report name, so the
                // caller must not have added it before.
                listReport.Add("附加税（费）申报表",
                    new PrintPreviewEntity()
                    {
                        ReportPath = sReportAppPath,
                        CellEntities = _liCellEntity,
                        ReportName = "附加税（费）申报表"
                    });
                // The caller's dictionary is mutated and also returned, so the return value and
                // the argument are the same object.
                return listReport;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Takes the same inputs and produces the same entry as Print_SFTYSBBold. The difference is
        /// that the entry under the second key is required here.
        /// </summary>
        private static Dictionary<string, PrintPreviewEntity> Print_SFTYSBB(Dictionary<string, PrintPreviewEntity> listReport,
            Dictionary<string, Dictionary<object, object>> dicReports, Dictionary<string, MemoryStream> dReportStream)
        {
            try
            {
                List<Dictionary<object, object>> dictList =
                    dicReports.Where(v => v.Key.Equals("2de000024f57457181312417979dcc74")).Select(v => v.Value).ToList();
                SB_BBMBEntity sbbbmbEntity = dictList[0].Keys.First() as SB_BBMBEntity;
                ReportDataGrid<SB_MBBEntity> reportDataGrid = dictList[0].Values.First() as ReportDataGrid<SB_MBBEntity>;

                SB_BBMBEntity sbbbmbEntity6LB = null;
                ReportDataGrid<SB_MBBEntity> reportDataGrid6LB = null;

                // No count check here. Indexing [0] expects dicReports to contain this key, and
                // reportDataGridBB is non-null unless the stored value is not a
                // ReportDataGrid<SB_MBBEntity>.
                dictList = dicReports.Where(v => v.Key.Equals("abe3927395d042f4bd09c84612cfab58")).Select(v => v.Value).ToList();
                SB_BBMBEntity sbbbmbEntityBB = dictList[0].Keys.First() as SB_BBMBEntity;
                ReportDataGrid<SB_MBBEntity> reportDataGridBB = dictList[0].Values.First() as ReportDataGrid<SB_MBBEntity>;

                // As in the first method, when both detail keys exist the later block's entity and
                // grid replace these.
                if (dicReports.ContainsKey("38b7967ad38240538f01de44f427dc4b"))
                {
                    dictList = dicReports.Where(v => v.Key.Equals("38b7967ad38240538f01de44f427dc4b")).Select(v => v.Value).ToList();
                    sbbbmbEntity6LB = dictList[0].Keys.First() as SB_BBMBEntity;
                    reportDataGrid6LB = dictList[0].Values.First() as ReportDataGrid<SB_MBBEntity>;
                }

                if (dicReports.ContainsKey("4ac1bae4519c45a58185c1b59510e6f5"))
                {
                    dictList = dicReports.Where(v => v.Key.Equals("4ac1bae4519c45a58185c1b59510e6f5")).Select(v => v.Value).ToList();
                    sbbbmbEntity6LB = dictList[0].Keys.First() as SB_BBMBEntity;
                    reportDataGrid6LB = dictList[0].Values.First() as ReportDataGrid<SB_MBBEntity>;
                }

                // The detail entity chosen above decides the RDLC path, and the stream under the
                // report name is added or overwritten with it.
                string sReportAppPath = getReportPrintSourcePath(sbbbmbEntity6LB);
                if (!dReportStream.ContainsKey("附加税（费）申报表"))
                    dReportStream.Add("附加税（费）申报表", PrintCommon.GetRdlc(sReportAppPath));
                else
                    dReportStream["附加税（费）申报表"] = PrintCommon.GetRdlc(sReportAppPath);

                // Header parameters from the main template come first. The report parameters below
                // are appended in ascending order apart from the later 13–17 group.
                List<CellEntity> _liCellEntity = ReportPrinthead(sbbbmbEntity);

                //13列
                RDLC_13LDataTable dc6LBData = new RDLC_13LDataTable();


                // Rows 0–2 of the main grid feed parameters 6–12. Row 0 supplies L3 and L9, row 1
                // supplies L3, L6 and L9, and row 2 supplies L3 and L7.
                _liCellEntity.Add(new CellEntity
                                      {
                                          ParameterName="ReportParameter6",
                                          CellDataType=DataType.@string,
                                          CellValue=reportDataGrid.DataSource[0].L3
                                      });

                _liCellEntity.Add(new CellEntity
                                      {
                                          ParameterName = "ReportParameter7",
                                          CellDataType = DataType.@string,
                                          CellValue = reportDataGrid.DataSource[0].L9
                                      });

                _liCellEntity.Add(new CellEntity
                                      {
                                          ParameterName = "ReportParameter8",
                                          CellDataType = DataType.@string,
                                          CellValue = reportDataGrid.DataSource[1].L3
                                      });

                _liCellEntity.Add(new CellEntity
                 {
                     ParameterName = "ReportParameter9",
                     CellDataType = DataType.@string,
                     CellValue = reportDataGrid.DataSource[1].L6
                 });

                _liCellEntity.Add(new CellEntity
                 {
                     ParameterName = "ReportParameter10",
                     CellDataType = DataType.@string,
                     CellValue = reportDataGrid.DataSource[1].L9
                 });

                _liCellEntity.Add(new CellEntity
                 {
                     ParameterName = "ReportParameter11",
                     CellDataType = DataType.@string,
                     CellValue = reportDataGrid.DataSource[2].L3
                 });

                _liCellEntity.Add(new CellEntity
                 {
                     ParameterName = "ReportParameter12",
                     CellDataType = DataType.@string,
                     CellValue = reportDataGrid.DataSource[2].L7
                 });

                // With the entry always read above, this check only skips the block when the cast
                // produced null.
                if (reportDataGridBB != null)
                {
                    // The exact-match rule when _curEntity is null and the substring rule
                    // otherwise are the same as in the first method. For example, an L2 of "☑"
                    // gives "True" in both branches.
                    if (_curEntity == null)
                    {
                        _liCellEntity.Add(new CellEntity
                        {
                            ParameterName = "ReportParameter18",
                            CellDataType = DataType.@string,
                            CellValue = reportDataGridBB.DataSource[0].L2.Contains("☑") || reportDataGridBB.DataSource[0].L2 == "True" ? "True" : "False"
                        });
                    }
                    else
                    {
                        _liCellEntity.Add(new CellEntity
                        {
                            ParameterName = "ReportParameter18",
                            CellDataType = DataType.@string,
                            CellValue = reportDataGridBB.DataSource[0].L2.Contains("☑") || reportDataGridBB.DataSource[0].L2.Contains("True") ? "True" : "False"
                        });
                    }
                    _liCellEntity.Add(new CellEntity
                    {
                        ParameterName = "ReportParameter20",
                        CellDataType = DataType.@string,
                        CellValue = reportDataGridBB.DataSource[0].L5
                    });
                    _liCellEntity.Add(new CellEntity
                    {
                        ParameterName = "ReportParameter21",
                        CellDataType = DataType.@string,
                        CellValue = reportDataGridBB.DataSource[1].L5
                    });
                    _liCellEntity.Add(new CellEntity
                    {
                        ParameterName = "ReportParameter22",
                        CellDataType = DataType.@string,
                        CellValue = reportDataGridBB.DataSource[2].L5
                    });
                }

                // The 13-column table is filled from the detail grid. This fails if neither detail
                // key was present, since sbbbmbEntity6LB would still be null.
                getShowReportPrintData(ref dc6LBData, sbbbmbEntity6LB.ZJ, reportDataGrid6LB);

                // Footer row "0", columns 9, 11, 12 and 13 supply parameters 13–16 for this detail
                // key.
                if (dicReports.ContainsKey("38b7967ad38240538f01de44f427dc4b"))
                {
                    _liCellEntity.Add(new CellEntity
                    {
                        ParameterName = "ReportParameter13",
                        CellDataType = DataType.@string,
                        CellValue = reportDataGrid6LB.GetFooterCellValue(columnNumber: "9", rowNumber: "0", isNotNull: false)
                    });

                    _liCellEntity.Add(new CellEntity
                    {
                        ParameterName = "ReportParameter14",
                        CellDataType = DataType.@string,
                        CellValue = reportDataGrid6LB.GetFooterCellValue(columnNumber: "11", rowNumber: "0", isNotNull: false)
                    });

                    _liCellEntity.Add(new CellEntity
                    {
                        ParameterName = "ReportParameter15",
                        CellDataType = DataType.@string,
                        CellValue = reportDataGrid6LB.GetFooterCellValue(columnNumber: "12", rowNumber: "0", isNotNull: false)
                    });

                    _liCellEntity.Add(new CellEntity
                    {
                        ParameterName = "ReportParameter16",
                        CellDataType = DataType.@string,
                        CellValue = reportDataGrid6LB.GetFooterCellValue(columnNumber: "13", rowNumber: "0", isNotNull: false)
                    });
                }

                // Footer row "0", columns 8, 10, 11, 12 and 13 supply parameters 13–17 for this
                // detail key.
                if (dicReports.ContainsKey("4ac1bae4519c45a58185c1b59510e6f5"))
                {
                    _liCellEntity.Add(new CellEntity
                    {
                        ParameterName = "ReportParameter13",
                        CellDataType = DataType.@string,
                        CellValue = reportDataGrid6LB.GetFooterCellValue(columnNumber: "8", rowNumber: "0", isNotNull: false)
                    });

                    _liCellEntity.Add(new CellEntity
                    {
                        ParameterName = "ReportParameter14",
                        CellDataType = DataType.@string,
                        CellValue = reportDataGrid6LB.GetFooterCellValue(columnNumber: "10", rowNumber: "0", isNotNull: false)
                    });

                    _liCellEntity.Add(new CellEntity
                    {
                        ParameterName = "ReportParameter15",
                        CellDataType = DataType.@string,
                        CellValue = reportDataGrid6LB.GetFooterCellValue(columnNumber: "11", rowNumber: "0", isNotNull: false)
                    });

                    _liCellEntity.Add(new CellEntity
                    {
                        ParameterName = "ReportParameter16",
                        CellDataType = DataType.@string,
                        CellValue = reportDataGrid6LB.GetFooterCellValue(columnNumber: "12", rowNumber: "0", isNotNull: false)
                    });

                    _liCellEntity.Add(new CellEntity
                    {
                        ParameterName = "ReportParameter17",
                        CellDataType = DataType.@string,
                        CellValue = reportDataGrid6LB.GetFooterCellValue(columnNumber: "13", rowNumber: "0", isNotNull: false)
                    });
                }

                // Layout position and border style are applied against the main template and the
                // stream stored earlier for sReportAppPath.
                ReportSetCellLocation(sbbbmbEntity, sReportAppPath, dReportStream);
                ReportSetCellBorderStyle(sbbbmbEntity, sReportAppPath, dReportStream);
                DataSet dsSource = new DataSet();
                dsSource.Tables.Add(dc6LBData);
                _liCellEntity = setReportPrintData(sbbbmbEntity, dsSource, _liCellEntity);
                // The preview entry carries the same path used to load the stream, and the
                // parameter list as returned by setReportPrintData.
                listReport.Add("附加税（费）申报表",
                    new PrintPreviewEntity()
                    {
                        ReportPath = sReportAppPath,
                        CellEntities = _liCellEntity,
                        ReportName = "附加税（费）申报表"
                    });
                // Returns the caller's dictionary, now holding the surcharge report entry.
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
