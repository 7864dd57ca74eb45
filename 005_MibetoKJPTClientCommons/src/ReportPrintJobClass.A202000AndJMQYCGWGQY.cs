/*
 * Builds print-preview data for two tax forms. Each method reads grids from dicReports by fixed
 * keys and keeps only rows not marked deleted. It then stores the form's RDLC template stream in
 * dReportStream under the form's ITEMNANE. Starting from ReportPrinthead, it fills a list of named
 * report parameters and typed DataTables. The tables are put in a DataSet and passed with the
 * parameters to setReportPrintData, whose result becomes the CellEntities of a PrintPreviewEntity
 * added to listReport under the same ITEMNANE. Both methods change the caller's dictionaries and
 * return listReport itself.
 */
using CSharpDevelopmentTool.ReportForm;
using static Mibeto.KJPT.Client.Commons.PrintWindow.ReportDataSet;
using Mibeto.KJPT.Client.Server.MibetoService;
using Mibeto.KJPT.ClientDAL;
using Mibeto.KJPT.ClientEntity;
using Mibeto.KJPT.ClientEntity.GeneralEntity.MyClasses;
using Mibeto.KJPT.Exceptions;
using Microsoft.Reporting.WinForms;
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.ServiceModel.Security;
using System.Windows;
using System.Windows.Documents;
using System.Windows.Media.TextFormatting;
using System.Windows.Controls;
using PrintDialog = System.Windows.Controls.PrintDialog;
using MessageBox = System.Windows.MessageBox;
using BaseEntity = Mibeto.KJPT.Client.Server.MibetoService.BaseEntity;

namespace Mibeto.KJPT.Client.Commons
{
    public static partial class ReportPrintJobClass
    {
        /// <summary>
        /// 税得收入核定征收鉴定表
        /// </summary>
        private static Dictionary<string, PrintPreviewEntity> Print_SDSAYJB_A202000(Dictionary<string, PrintPreviewEntity> listReport,
            Dictionary<string, Dictionary<object, object>> dicReports, Dictionary<string, MemoryStream> dReportStream)
        {
            // Any failure, such as a missing key, a wrong grid type or too few rows, goes to the
            // caller through the catch below.
            try
            {
                #region  Data from UI
                // Takes the value stored under a fixed key. The list has at most one entry because
                // dictionary keys are unique, and indexing [0] throws ArgumentOutOfRangeException
                // when the key is absent.
                List<Dictionary<object, object>> _dictionaryReport = dicReports.Where(v => v.Key.Equals("4b326f3f47574d5fb338b6a246b98439")).Select(v => v.Value).ToList();
                // The entry's first key is the form template entity and its first value is the
                // grid. An 'as' cast gives null when the stored object is of another type, and the
                // later member access then throws.
                SB_BBMBEntity curEntity1 = _dictionaryReport[0].Keys.First() as SB_BBMBEntity;
                ReportDataGrid<SB_MBBEntity> dataGridReport1 = _dictionaryReport[0].Values.First() as ReportDataGrid<SB_MBBEntity>;
                _dictionaryReport = dicReports.Where(v => v.Key.Equals("0a0d2c8857eb4a3f8a2dce15a19214b0")).Select(v => v.Value).ToList();
                _dictionaryReport[0].Keys.First();
                ReportDataGrid<SB_MBBEntity> dataGridReport2 = _dictionaryReport[0].Values.First() as ReportDataGrid<SB_MBBEntity>;
                // Only rows whose BES state is not Delete are printed. With no rows left, the
                // branch-office section falls back to the placeholder labels further down.
                List<SB_MBBEntity> list2 = dataGridReport2.DataSource.Where(p => p.BES != BaseEntity.BaseEntityState.Delete).ToList(); 
                #endregion

                #region printData

                // The RDLC template location comes from the form template entity and is used both
                // to read the stream and as the preview's ReportPath.
                string _reportpath = @getReportPrintSourcePath(curEntity1);


                // Adds or overwrites, so dReportStream always holds the stream just read for this
                // form name. Calling Add alone would throw when the same form is printed a second
                // time.
                if (!dReportStream.ContainsKey(curEntity1.ITEMNANE))
                    dReportStream.Add(curEntity1.ITEMNANE, PrintCommon.GetRdlc(_reportpath));
                else dReportStream[curEntity1.ITEMNANE] = PrintCommon.GetRdlc(_reportpath);

                // The header list starts with the common cells, and every later Add appends to it.
                // The template binds each cell by its ParameterName.
                var _printdataheader = ReportPrinthead(curEntity1);


                // Rows of this eight-column table come only from the branch-office grid. Without
                // branch rows it stays empty.
                var report8LResultTable = new RDLC_8LDataTable();

                // ReportParameter2 gets its period text from one of three sources. If the selected
                // taxpayer has no number, it shows only today's date. Otherwise it uses SSSQQ to
                // SSSQZ of _curEntity when that is set, and else the start and end stored for the
                // taxpayer and PrintPZZLDM.
                if (App.SelectedQYXX.QYSH == null)
                {
                    _printdataheader.Add(new CellEntity
                    {
                        ParameterName = "ReportParameter2",
                        CellDataType = DataType.string_type,
                        CellValue = "税款所属期间：" + DateTime.Now.ToString("yyyy年MM月dd日")
                    });
                }
                else if (_curEntity != null)
                {
                    // Convert.ToDateTime turns both ends into dates, and both are printed in the
                    // same year-month-day Chinese format as the fallback date above.
                    _printdataheader.Add(new CellEntity
                    {
                        ParameterName = "ReportParameter2",
                        CellDataType = DataType.string_type,
                        CellValue =
                           "税款所属期间：" + Convert.ToDateTime(_curEntity.SSSQQ).ToString("yyyy年MM月dd日")
                            + " 至 " +
                            Convert.ToDateTime(_curEntity.SSSQZ).ToString("yyyy年MM月dd日")
                    });
                }
                else
                {
                    // Indexing both dictionary levels throws KeyNotFoundException when no status
                    // entry exists for this taxpayer number and form code.
                    _printdataheader.Add(new CellEntity
                    {
                        ParameterName = "ReportParameter2",
                        CellDataType = DataType.string_type,
                        CellValue =
                            "税款所属期间：" + Convert.ToDateTime(App.EnterpriseReportStatusList[App.SelectedQYXX.QYSH][PrintPZZLDM].SBSSQQ).ToString("yyyy年MM月dd日")
                            + " 至 " +
                            Convert.ToDateTime(App.EnterpriseReportStatusList[App.SelectedQYXX.QYSH][PrintPZZLDM].SBSSQZ).ToString("yyyy年MM月dd日")
                    });
                }

                // ReportParameter3 uses ReportHelper.ZJGSH when it has visible text and falls back
                // to the selected taxpayer's QYSH when it is null, empty or whitespace.
                if (!string.IsNullOrWhiteSpace(ReportHelper.ZJGSH))
                {
                    _printdataheader.Add(new CellEntity
                    {
                        ParameterName = "ReportParameter3",
                        CellDataType = DataType.string_type,
                        CellValue = ReportHelper.ZJGSH
                    });
                }
                else
                {
                    _printdataheader.Add(new CellEntity
                   {
                       ParameterName = "ReportParameter3",
                       CellDataType = DataType.string_type,
                       CellValue = App.SelectedQYXX.QYSH
                   });
                }

                //所属主管税务所（科、分局）
                if (!string.IsNullOrWhiteSpace(ReportHelper.ZJGMC))
                {
                    // ReportParameter4 follows the same rule: it uses ReportHelper.ZJGMC and falls
                    // back to QYMC of the selected taxpayer.
                    _printdataheader.Add(new CellEntity
                 {
                     ParameterName = "ReportParameter4",
                     CellDataType = DataType.string_type,
                     CellValue = ReportHelper.ZJGMC
                 });
                }
                else
                {
                    _printdataheader.Add(new CellEntity
                 {
                     ParameterName = "ReportParameter4",
                     CellDataType = DataType.string_type,
                     CellValue = App.SelectedQYXX.QYMC
                 });
                }


                //纳税人名称
                _printdataheader.Add(new CellEntity
                {
                    ParameterName = "ReportParameter5",
                    CellDataType = DataType.string_type,
                    CellValue = dataGridReport1.DataSource[0].L1
                });
                //法定代表人（负责人）姓名
                _printdataheader.Add(new CellEntity
                {
                    ParameterName = "ReportParameter6",
                    CellDataType = DataType.string_type,
                    CellValue = dataGridReport1.DataSource[0].L2
                });
                //注册地址（住所、经营地）
                _printdataheader.Add(new CellEntity
                {
                    ParameterName = "ReportParameter7",
                    CellDataType = DataType.string_type,
                    CellValue = dataGridReport1.DataSource[0].L3
                });

                //经济性质
                _printdataheader.Add(new CellEntity
                {
                    ParameterName = "ReportParameter8",
                    CellDataType = DataType.string_type,
                    CellValue = dataGridReport1.DataSource[0].L4
                });

                #region 分支机构情况
                // When branch rows exist, parameters 15 and 16 are blank and the rows fill the
                // table. With no rows, they carry the two halves of the section label, so the
                // template still shows the heading. For example, 3 remaining rows give 3 table
                // rows and two empty parameters.
                if (dataGridReport2 != null && list2.Count > 0)
                {
                    _printdataheader.Add(new CellEntity
                    {
                        ParameterName = "ReportParameter15",    //分支机
                        CellDataType = DataType.string_type,
                        CellValue = ""
                    });

                    _printdataheader.Add(new CellEntity
                    {
                        ParameterName = "ReportParameter16",    //构情况
                        CellDataType = DataType.string_type,
                        CellValue = ""
                    });

                    for (int i = 0; i < list2.Count; i++)
                    {
                        var _row = report8LResultTable.NewRow();
                        // Column L1 repeats the section label on every row, so the grid's seven
                        // values L1 to L7 move one column right into L2 to L8.
                        _row["L1"] = "分支机构情况";
                        _row["L2"] = list2[i].L1;
                        _row["L3"] = list2[i].L2;
                        _row["L4"] = list2[i].L3;
                        _row["L5"] = list2[i].L4;
                        _row["L6"] = list2[i].L5;
                        _row["L7"] = list2[i].L6;
                        _row["L8"] = list2[i].L7;
                        report8LResultTable.Rows.Add(_row);
                    }
                }
                else
                {
                    _printdataheader.Add(new CellEntity
                    {
                        ParameterName = "ReportParameter15",    //分支机
                        CellDataType = DataType.string_type,
                        CellValue = "分支机"
                    });

                    _printdataheader.Add(new CellEntity
                    {
                        ParameterName = "ReportParameter16",    //构情况
                        CellDataType = DataType.string_type,
                        CellValue = "构情况"
                    });
                } 
                #endregion

                #region 表尾数据

                // Footer values are read from the grid's footer by column keys "3" to "7" with row
                // key "0". They map in order to ReportParameter9 through ReportParameter13.
                _printdataheader.Add(new CellEntity
                {
                    ParameterName = "ReportParameter9",
                    CellDataType = DataType.string_type,
                    CellValue = dataGridReport2.GetFooterCellValue("3", "0", false)
                });

                _printdataheader.Add(new CellEntity
                {
                    ParameterName = "ReportParameter10",
                    CellDataType = DataType.string_type,
                    CellValue = dataGridReport2.GetFooterCellValue("4", "0", false)
                });
                _printdataheader.Add(new CellEntity
                {
                    ParameterName = "ReportParameter11",
                    CellDataType = DataType.string_type,
                    CellValue = dataGridReport2.GetFooterCellValue("5", "0", false)
                });
                _printdataheader.Add(new CellEntity
                {
                    ParameterName = "ReportParameter12",
                    CellDataType = DataType.string_type,
                    CellValue = dataGridReport2.GetFooterCellValue("6", "0", false)
                });
                _printdataheader.Add(new CellEntity
                {
                    ParameterName = "ReportParameter13",
                    CellDataType = DataType.string_type,
                    CellValue = dataGridReport2.GetFooterCellValue("7", "0", false)
                });

                // The single eight-column table goes into the DataSet. setReportPrintData receives
                // it with the current parameters, and the list it returns replaces the local one.
                DataSet ds = new DataSet();
                ds.Tables.Add(report8LResultTable);
                _printdataheader = setReportPrintData(curEntity1, ds, _printdataheader);
                #endregion

                // Dictionary.Add throws ArgumentException if listReport already has an entry for
                // this ITEMNANE. The same dictionary object is then returned to the caller.
                listReport.Add(curEntity1.ITEMNANE, new PrintPreviewEntity
                {
                    ReportPath = @_reportpath,
                    CellEntities = _printdataheader,
                    ReportName = curEntity1.ITEMNANE
                });
                #endregion
                return listReport;
            }
            catch (Exception ex)
            {
                throw ex;

            }
        }

        /// <summary>
        /// 减免企业城镇土地使用税/房产税申报表
        /// </summary>
        private static Dictionary<string, PrintPreviewEntity> Print_SDSAYJB_JMQYCGWGQYXXBGB(Dictionary<string, PrintPreviewEntity> listReport,
            Dictionary<string, Dictionary<object, object>> dicReports, Dictionary<string, MemoryStream> dReportStream)
        {
            // Works like the form above, with four detail grids in place of one. Any lookup or
            // indexing failure reaches the caller through the catch.
            try
            {

                #region  Data from UI
                // The template entity and the header grid come from this key. Three later keys
                // each supply a detail grid, and each lookup reuses the dataGridReport1_房产税
                // variable.
                List<Dictionary<object, object>> _dictionaryReport = dicReports.Where(v => v.Key.Equals("e8aea41021144f658a705e8f4d9ec428")).Select(v => v.Value).ToList();
                var curEntity1 = _dictionaryReport[0].Keys.First() as SB_BBMBEntity;
                ReportDataGrid<SB_MBBEntity> dataGridReport1 = _dictionaryReport[0].Values.First() as ReportDataGrid<SB_MBBEntity>;

                #region dataGridReport1_房产税
                ReportDataGrid<SB_MBBEntity> dataGridReport1_房产税 = _dictionaryReport[0].Values.First() as ReportDataGrid<SB_MBBEntity>;
                // Rows from the grid under this key, minus deleted ones, fill the seven-column
                // table further down.
                _dictionaryReport = dicReports.Where(v => v.Key.Equals("55c5cd904eab4d9f91dc5a5b5a27b97c")).Select(v => v.Value).ToList();
                dataGridReport1_房产税 = _dictionaryReport[0].Values.First() as ReportDataGrid<SB_MBBEntity>;
                List<SB_MBBEntity> list1_房产税 = dataGridReport1_房产税.DataSource.Where(p => p.BES != BaseEntity.BaseEntityState.Delete).ToList(); 
                #endregion
                #region  dataGridReport1
                // Rows under this key fill the six-column table, whose last column merges two
                // values into one range.
                _dictionaryReport = dicReports.Where(v => v.Key.Equals("10731601d5074facb15c4fde0f3638c1")).Select(v => v.Value).ToList();
                dataGridReport1_房产税 = _dictionaryReport[0].Values.First() as ReportDataGrid<SB_MBBEntity>;
                List<SB_MBBEntity> list1 = dataGridReport1_房产税.DataSource.Where(p => p.BES != BaseEntity.BaseEntityState.Delete).ToList(); 
                #endregion

                #region  dataGridReport1_城镇税
                // Rows under this key fill the five-column table named Report_5L_1.
                _dictionaryReport = dicReports.Where(v => v.Key.Equals("8d049a7069bc487ea05f03278911e669")).Select(v => v.Value).ToList();
                dataGridReport1_房产税 = _dictionaryReport[0].Values.First() as ReportDataGrid<SB_MBBEntity>;
                List<SB_MBBEntity> list2 = dataGridReport1_房产税.DataSource.Where(p => p.BES != BaseEntity.BaseEntityState.Delete).ToList(); 
                #endregion

                #region dataGridReport2_城镇税
                // Rows under this key fill the five-column table named Report_5L_2.
                _dictionaryReport = dicReports.Where(v => v.Key.Equals("c617105d0a7843f083118d6a3a8a22a3")).Select(v => v.Value).ToList();
                dataGridReport1_房产税 = _dictionaryReport[0].Values.First() as ReportDataGrid<SB_MBBEntity>;
                List<SB_MBBEntity> list3 = dataGridReport1_房产税.DataSource.Where(p => p.BES != BaseEntity.BaseEntityState.Delete).ToList(); 
                #endregion

                #endregion

                #region printData

                string _reportpath = @getReportPrintSourcePath(curEntity1);

                // As in the form above, the stream is added or overwritten, so repeated printing
                // of the same form name does not throw.
                if (!dReportStream.ContainsKey(curEntity1.ITEMNANE))
                    dReportStream.Add(curEntity1.ITEMNANE, PrintCommon.GetRdlc(_reportpath));
                else dReportStream[curEntity1.ITEMNANE] = PrintCommon.GetRdlc(_reportpath);


                var _printdataheader = ReportPrinthead(curEntity1);

                // The two five-column tables get distinct TableName values. A DataSet needs unique
                // table names, and adding a second table with the same name would throw
                // DuplicateNameException.
                var report7LResultTable = new RDLC_7LDataTable();//分支机构的DataTable
                var report6LResultTable = new RDLC_6LDataTable();//房产税
                var report5LResultTable1 = new RDLC_5LDataTable { TableName = "Report_5L_1" };//城镇土地使用税缴纳情况
                var report5LResultTable2 = new RDLC_5LDataTable { TableName = "Report_5L_2" };//城镇土地使用税减免情况
                #region  表头数据

                // Header parameters 1 to 9 read fixed cells of the header grid. They use rows 1, 3
                // and 4 at L2 and L5, and row 5 at L2, L4 and L6, so the grid needs at least six
                // rows or indexing fails.
                _printdataheader.Add(new CellEntity
                {
                    ParameterName = "ReportParameter1",
                    CellDataType = DataType.string_type,
                    CellValue = dataGridReport1.DataSource[1].L2
                });
                _printdataheader.Add(new CellEntity
                {
                    ParameterName = "ReportParameter2",
                    CellDataType = DataType.string_type,
                    CellValue = dataGridReport1.DataSource[1].L5
                });
                _printdataheader.Add(new CellEntity
                {
                    ParameterName = "ReportParameter3",
                    CellDataType = DataType.string_type,
                    CellValue = dataGridReport1.DataSource[3].L2
                });
                _printdataheader.Add(new CellEntity
                {
                    ParameterName = "ReportParameter4",
                    CellDataType = DataType.string_type,
                    CellValue = dataGridReport1.DataSource[3].L5
                });
                _printdataheader.Add(new CellEntity
                {
                    ParameterName = "ReportParameter5",
                    CellDataType = DataType.string_type,
                    CellValue = dataGridReport1.DataSource[4].L2
                });
                _printdataheader.Add(new CellEntity
                {
                    ParameterName = "ReportParameter6",
                    CellDataType = DataType.string_type,
                    CellValue = dataGridReport1.DataSource[4].L5
                });
                _printdataheader.Add(new CellEntity
                {
                    ParameterName = "ReportParameter7",
                    CellDataType = DataType.string_type,
                    CellValue = dataGridReport1.DataSource[5].L2
                });
                _printdataheader.Add(new CellEntity
                {
                    ParameterName = "ReportParameter8",
                    CellDataType = DataType.string_type,
                    CellValue = dataGridReport1.DataSource[5].L4
                });
                _printdataheader.Add(new CellEntity
                {
                    ParameterName = "ReportParameter9",
                    CellDataType = DataType.string_type,
                    CellValue = dataGridReport1.DataSource[5].L6
                }); 
                #endregion

                #region 分支机构
                if (list1_房产税 != null || list1_房产税.Count > 0)
                {
                    // Each remaining row is copied column for column, L1 to L7, into the
                    // seven-column table.
                    for (int i = 0; i < list1_房产税.Count; i++)
                    {
                        var _row = report7LResultTable.NewRow();
                        _row["L1"] = list1_房产税[i].L1;
                        _row["L2"] = list1_房产税[i].L2;
                        _row["L3"] = list1_房产税[i].L3;
                        _row["L4"] = list1_房产税[i].L4;
                        _row["L5"] = list1_房产税[i].L5;
                        _row["L6"] = list1_房产税[i].L6;
                        _row["L7"] = list1_房产税[i].L7;
                        report7LResultTable.Rows.Add(_row);
                    }
                } 
                #endregion
                #region  明细数据
                //房产税
                if (list1 != null || list1.Count > 0)
                {
                    for (int i = 0; i < list1.Count; i++)
                    {
                        var _row = report6LResultTable.NewRow();
                        // Columns L1 to L5 are copied unchanged; only the sixth column is built
                        // from two fields.
                        _row["L1"] = list1[i].L1;
                        _row["L2"] = list1[i].L2;
                        _row["L3"] = list1[i].L3;
                        _row["L4"] = list1[i].L4;
                        _row["L5"] = list1[i].L5;
                        // Column L6 becomes "start至end" from the row's L6 and L7 only when both
                        // are non-empty. For example, values A and B give A至B. If either is
                        // missing, the cell is left blank rather than showing half a range.
                        if (!string.IsNullOrEmpty(list1[i].L6) && !string.IsNullOrEmpty(list1[i].L7))
                        {
                            _row["L6"] = list1[i].L6 + "至" + list1[i].L7;
                        }
                        else
                        {
                            _row["L6"] = "";
                        }

                        report6LResultTable.Rows.Add(_row);
                    }
                }

                //城镇土地使用税缴纳情况
                if (list2 != null || list2.Count > 0)
                {
                    // Payment rows copy L1 to L5 unchanged into Report_5L_1.
                    for (int i = 0; i < list2.Count; i++)
                    {
                        var _row = report5LResultTable1.NewRow();
                        _row["L1"] = list2[i].L1;
                        _row["L2"] = list2[i].L2;
                        _row["L3"] = list2[i].L3;
                        _row["L4"] = list2[i].L4;
                        _row["L5"] = list2[i].L5;
                        report5LResultTable1.Rows.Add(_row);
                    }
                }

                //城镇土地使用税减免情况
                if (list3 != null || list3.Count > 0)
                {
                    // Relief rows copy L1 to L5 unchanged into Report_5L_2, kept apart from the
                    // payment rows by table name.
                    for (int i = 0; i < list3.Count; i++)
                    {
                        var _row = report5LResultTable2.NewRow();
                        _row["L1"] = list3[i].L1;
                        _row["L2"] = list3[i].L2;
                        _row["L3"] = list3[i].L3;
                        _row["L4"] = list3[i].L4;
                        _row["L5"] = list3[i].L5;
                        report5LResultTable2.Rows.Add(_row);
                    }
                } 
                #endregion

                // The order of the Add calls fixes the table indexes 0 to 3 in the DataSet, and
                // setReportPrintData gets all four tables in one call.
                DataSet ds = new DataSet();
                ds.Tables.Add(report7LResultTable);
                ds.Tables.Add(report6LResultTable);
                ds.Tables.Add(report5LResultTable1);
                ds.Tables.Add(report5LResultTable2);
                _printdataheader = setReportPrintData(curEntity1, ds, _printdataheader);

                // As above, a second entry for the same ITEMNANE in listReport makes
                // Dictionary.Add throw. Otherwise the preview entry holds the template path, the
                // final parameter list and the name.
                listReport.Add(curEntity1.ITEMNANE, new PrintPreviewEntity
                {
                    ReportPath = @_reportpath,
                    CellEntities = _printdataheader,
                    ReportName = curEntity1.ITEMNANE
                });
                #endregion
                return listReport;
            }
            catch (Exception ex)
            {
                throw ex;

            }
        }
    }
}
