/*
 * Loads the saved rows of one filing, identified by ApplyKey, from the server and turns them into
 * editable report grids, one per template table, returned in a dictionary keyed by the template
 * name. Every section follows the same path: fetch server rows, parse the template rows from the
 * matching dTemplate entry's MBNR, copy the non-empty server columns onto template rows, then pass
 * the list to ReportHelper.GenerateForm. Rows are matched by position after sorting on CZWDXH,
 * except in one sub-table group, which picks fixed positions or re-queries by template name
 * depending on how many rows came back. When pageStatus is 1, two more grids are built, several
 * check boxes are ticked from the data, and the instance list listM_SMALLZNBS_JSXMsk is filled.
 * The method reads the instance members userEntity, ApplyKey and pageStatus, and writes to check
 * boxes and that list, so it must run where those controls already exist.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using Mibeto.KJPT.ClientBLL.UcContainerService;
using Mibeto.KJPT.ClientEntity;
using System.Windows.Controls;
using System.Windows.Documents;
using Mibeto.KJPT.Client.Commons;
using Mibeto.KJPT.ClientEntity.FJSB;
using Mibeto.KJPT.Client.ZZS.SBZZSHZB;
using System.Windows.Threading;
using Mibeto.KJPT.ClientBLL.FJSBService;
using Mibeto.KJPT.Client.ZZS.SBZZSHZB.SmallScale;
using Mibeto.KJPT.Client.Commons.Converters;
using Mibeto.KJPT.Client.Server.MenuExport;
using Mibeto.KJPT.Client.Server.DBService;
using Mibeto.KJPT.Client.Server.Services;
using System.ServiceModel;
using Mibeto.KJPT.Client.Server.ZZSSBService;
using Mibeto.KJPT.Client.Server;
using Mibeto.KJPT.Client.Server.CWBBService;
using System.Windows.Markup;

namespace Mibeto.KJPT.Client.ZZS.UCZZS.SmallVAT
{
    /// <summary>
    /// UCSmallVATtestNew.xaml 的交互逻辑
    /// </summary>
    public partial class UCSmallVATtestNew : UserControl, IComponentConnector, IStyleConnector
    {
        /// <summary>
        /// Returns a new dictionary from template name to ReportDataGrid. dTemplate must hold
        /// entries for M_SMALL_ZZSSBTESTZB, the four M_SMALL_ZZSSBTESTFB1MX tables,
        /// M_SMALL_ZZSSBTESTJMSBMXB_JSXM, _MSXMMX1 and _MSXMMX2. When pageStatus is 1 it must also
        /// hold M_SMALLZNBS_JSXM and M_SMALLZNBS_MSXM. A missing key makes the Dictionary indexer
        /// throw KeyNotFoundException. IsReadOnly is passed unchanged to every GenerateForm call.
        /// Each section adds its key exactly once on every path, because Dictionary.Add throws on a
        /// duplicate key.
        /// </summary>
        private Dictionary<string, Object> ReportLoadingFromOracleNEW(bool IsReadOnly, Dictionary<string, UC_SB_BBMBEntity> dTemplate)
        {
            try
            {
                // The shared ReportHelper.dLoadingReports collection is emptied before any
                // GenerateForm call below, so it starts empty for this load rather than carrying
                // entries from an earlier one.
                ReportHelper.dLoadingReports.Clear();
                // A fresh dictionary is created on each call, so keys from a previous load never
                // collide with the Add calls below.
                Dictionary<string, object> listReport = new Dictionary<string, object>();

                #region 主表

                // Main-table rows for this filing come back as 7-column records, filtered by the
                // filing key and by a fixed template identifier in MBMC. A null result leaves the
                // template rows untouched.
                List<Client.Server.CWBBService.SB_CWBB_GY_7LEntity> SB_CWBB_GY_7Ls_ZB = ServerConfigManager.ScreenSB_CWBB_GY_7L(this.userEntity, new Client.Server.CWBBService.SB_CWBB_GY_7LEntity
                {
                    CZWDBH = this.ApplyKey,
                    MBMC = "Sba77dfc2860456ab819129787d43722"
                });
                // The template list supplies the default rows: any field the server data does not
                // overwrite keeps its template value.
                List<M_SMALL_ZZSSBTESTZBEntity> M_SMALL_ZZSSBTESTZBList = ReportHelper.GetTemplate<M_SMALL_ZZSSBTESTZBEntity>("M_SMALL_ZZSSBTESTZB", dTemplate["M_SMALL_ZZSSBTESTZB"].MBNR);

                if (SB_CWBB_GY_7Ls_ZB != null)
                {
                    // Sorting by CZWDXH puts the server rows in sequence order, so server row i
                    // lands on template row i. Unsorted rows would fill the wrong lines.
                    SB_CWBB_GY_7Ls_ZB = SB_CWBB_GY_7Ls_ZB.OrderBy(t => t.CZWDXH).ToList();
                    // No rows are appended in this section, unlike the JMS and MS sections further
                    // down, so the template must provide at least as many rows as the server
                    // returns for index i to exist.
                    for (int i = 0; i < SB_CWBB_GY_7Ls_ZB.Count; i++)
                    {
                        // A null numeric column is skipped rather than written as an empty string,
                        // so that cell keeps its template value. Non-null values are stored as
                        // text through Convert.ToString.
                        if (SB_CWBB_GY_7Ls_ZB[i].L6 != null)
                        {
                            M_SMALL_ZZSSBTESTZBList[i].BNHWJLW = Convert.ToString(SB_CWBB_GY_7Ls_ZB[i].L6);
                        }
                        if (SB_CWBB_GY_7Ls_ZB[i].L7 != null)
                        {
                            M_SMALL_ZZSSBTESTZBList[i].BNBDCHWXZC = Convert.ToString(SB_CWBB_GY_7Ls_ZB[i].L7);
                        }
                        if (SB_CWBB_GY_7Ls_ZB[i].L4 != null)
                        {
                            M_SMALL_ZZSSBTESTZBList[i].BQHWJLW = Convert.ToString(SB_CWBB_GY_7Ls_ZB[i].L4);
                        }
                        if (SB_CWBB_GY_7Ls_ZB[i].L5 != null)
                        {
                            M_SMALL_ZZSSBTESTZBList[i].BQBDCHWXZC = Convert.ToString(SB_CWBB_GY_7Ls_ZB[i].L5);
                        }

                        // Text columns are tested with IsNullOrEmpty, so an empty string from the
                        // server also leaves the template text in place, for example a pre-printed
                        // line label.
                        if (!string.IsNullOrEmpty(SB_CWBB_GY_7Ls_ZB[i].L3))
                        {
                            M_SMALL_ZZSSBTESTZBList[i].LC = SB_CWBB_GY_7Ls_ZB[i].L3;
                        }
                        if (!string.IsNullOrEmpty(SB_CWBB_GY_7Ls_ZB[i].L1))
                        {
                            M_SMALL_ZZSSBTESTZBList[i].XM1 = SB_CWBB_GY_7Ls_ZB[i].L1;
                        }
                        if (!string.IsNullOrEmpty(SB_CWBB_GY_7Ls_ZB[i].L2))
                        {
                            M_SMALL_ZZSSBTESTZBList[i].XM2 = SB_CWBB_GY_7Ls_ZB[i].L2;
                        }
                        if (!string.IsNullOrEmpty(SB_CWBB_GY_7Ls_ZB[i].ZJ))
                        {
                            M_SMALL_ZZSSBTESTZBList[i].ZJ = SB_CWBB_GY_7Ls_ZB[i].ZJ;
                        }
                        // Every row reached by the loop is flagged Modified, even when all its
                        // columns were null and nothing was actually copied.
                        M_SMALL_ZZSSBTESTZBList[i].BES = BaseEntity.BaseEntityState.Modified;
                    }
                }


                // The grid is generated only after the list is filled, so it is built from the
                // merged rows.
                ReportDataGrid<M_SMALL_ZZSSBTESTZBEntity> myReportDataGrid_ZB = ReportHelper.GenerateForm<M_SMALL_ZZSSBTESTZBEntity>("M_SMALL_ZZSSBTESTZB", "MSMALLZZSSBTESTZB", dTemplate["M_SMALL_ZZSSBTESTZB"].MBNR, M_SMALL_ZZSSBTESTZBList, IsReadOnly);

                // Merges the block from column 1, row 0 to column 2, row 1 into a single cell. The
                // final false argument is passed as given.
                myReportDataGrid_ZB.MergeCells(new GridPointEntity { ColumnPoint = 1, RowPoint = 0 }, new GridPointEntity { ColumnPoint = 2, RowPoint = 1 }, false);
                // Sets font size 11 on the cell addressed by the two string arguments, using the
                // same string-pair addressing as the other ReportDataGrid helpers.
                myReportDataGrid_ZB.SetCellFontSize("3", "17", 11);


                listReport.Add("M_SMALL_ZZSSBTESTZB", myReportDataGrid_ZB);
                #endregion

                #region 附表1

                // This first query filters only by the filing key, with no MBMC, so it returns
                // every 4-column row stored for the filing. Its count alone decides which of the
                // two loading strategies below runs.
                List<Client.Server.CWBBService.SB_CWBB_GY_4LEntity> SB_CWBB_GY_4LList = ServerConfigManager.ScreenSB_CWBB_GY_4L(this.userEntity, new Client.Server.CWBBService.SB_CWBB_GY_4LEntity
                {
                    CZWDBH = this.ApplyKey
                });

                // Each of the four sub-tables has its own template, and each template is read at
                // index 0 only, so each must contain at least one row.
                List<M_SMALL_ZZSSBTESTFB1MX1Entity> M_SMALL_ZZSSBTESTFB1MX1List = ReportHelper.GetTemplate<M_SMALL_ZZSSBTESTFB1MX1Entity>("M_SMALL_ZZSSBTESTFB1MX1", dTemplate["M_SMALL_ZZSSBTESTFB1MX1"].MBNR);
                List<M_SMALL_ZZSSBTESTFB1MX2Entity> M_SMALL_ZZSSBTESTFB1MX2List = ReportHelper.GetTemplate<M_SMALL_ZZSSBTESTFB1MX2Entity>("M_SMALL_ZZSSBTESTFB1MX2", dTemplate["M_SMALL_ZZSSBTESTFB1MX2"].MBNR);
                List<M_SMALL_ZZSSBTESTFB1MX3Entity> M_SMALL_ZZSSBTESTFB1MX3List = ReportHelper.GetTemplate<M_SMALL_ZZSSBTESTFB1MX3Entity>("M_SMALL_ZZSSBTESTFB1MX3", dTemplate["M_SMALL_ZZSSBTESTFB1MX3"].MBNR);
                List<M_SMALL_ZZSSBTESTFB1MX4Entity> M_SMALL_ZZSSBTESTFB1MX4List = ReportHelper.GetTemplate<M_SMALL_ZZSSBTESTFB1MX4Entity>("M_SMALL_ZZSSBTESTFB1MX4", dTemplate["M_SMALL_ZZSSBTESTFB1MX4"].MBNR);
                // All four grids are created here, before any server values are written into their
                // lists. The branches below then assign fields on the list entries and decide
                // which grids get a read-only cell.
                ReportDataGrid<M_SMALL_ZZSSBTESTFB1MX1Entity> myReportDataGrid_FB1MX1 = ReportHelper.GenerateForm<M_SMALL_ZZSSBTESTFB1MX1Entity>("M_SMALL_ZZSSBTESTFB1MX1", "MSMALLZZSSBTESTFB1MX1", dTemplate["M_SMALL_ZZSSBTESTFB1MX1"].MBNR, M_SMALL_ZZSSBTESTFB1MX1List, IsReadOnly);
                ReportDataGrid<M_SMALL_ZZSSBTESTFB1MX2Entity> myReportDataGrid_FB1MX2 = ReportHelper.GenerateForm<M_SMALL_ZZSSBTESTFB1MX2Entity>("M_SMALL_ZZSSBTESTFB1MX2", "MSMALLZZSSBTESTFB1MX2", dTemplate["M_SMALL_ZZSSBTESTFB1MX2"].MBNR, M_SMALL_ZZSSBTESTFB1MX2List, IsReadOnly);
                ReportDataGrid<M_SMALL_ZZSSBTESTFB1MX3Entity> myReportDataGrid_FB1MX3 = ReportHelper.GenerateForm<M_SMALL_ZZSSBTESTFB1MX3Entity>("M_SMALL_ZZSSBTESTFB1MX3", "MSMALLZZSSBTESTFB1MX3", dTemplate["M_SMALL_ZZSSBTESTFB1MX3"].MBNR, M_SMALL_ZZSSBTESTFB1MX3List, IsReadOnly);
                ReportDataGrid<M_SMALL_ZZSSBTESTFB1MX4Entity> myReportDataGrid_FB1MX4 = ReportHelper.GenerateForm<M_SMALL_ZZSSBTESTFB1MX4Entity>("M_SMALL_ZZSSBTESTFB1MX4", "MSMALLZZSSBTESTFB1MX4", dTemplate["M_SMALL_ZZSSBTESTFB1MX4"].MBNR, M_SMALL_ZZSSBTESTFB1MX4List, IsReadOnly);

                if (SB_CWBB_GY_4LList != null)
                {
                    // With exactly four rows, the data is treated as one row per sub-table. Each
                    // sub-table is then re-fetched separately by its template name and filled from
                    // element 0 of that result.
                    if (SB_CWBB_GY_4LList.Count == 4)
                    {
                        #region 附表1 第0行
                        // The same variable is reused for the re-query, so from here on it holds
                        // only rows whose MBMC matches this sub-table, not the four rows counted
                        // above.
                        SB_CWBB_GY_4LList = ServerConfigManager.ScreenSB_CWBB_GY_4L(this.userEntity, new Client.Server.CWBBService.SB_CWBB_GY_4LEntity
                        {
                            CZWDBH = this.ApplyKey,
                            MBMC = "M_SMALL_ZZSSBTESTFB1MX1"
                        });

                        if (SB_CWBB_GY_4LList != null)
                        {
                            // Only element 0 is read, so a non-null result must contain at least
                            // one row. Its L1–L4 columns map to QCYE, BQFSE, BQKCE and QMYE, and
                            // the third sub-table below uses the same mapping.
                            if (SB_CWBB_GY_4LList[0].L2 != null)
                            {
                                M_SMALL_ZZSSBTESTFB1MX1List[0].BQFSE = SB_CWBB_GY_4LList[0].L2.ToString();
                            }
                            if (SB_CWBB_GY_4LList[0].L3 != null)
                            {
                                M_SMALL_ZZSSBTESTFB1MX1List[0].BQKCE = SB_CWBB_GY_4LList[0].L3.ToString();
                            }
                            if (SB_CWBB_GY_4LList[0].L1 != null)
                            {
                                M_SMALL_ZZSSBTESTFB1MX1List[0].QCYE = SB_CWBB_GY_4LList[0].L1.ToString();
                            }
                            if (SB_CWBB_GY_4LList[0].L4 != null)
                            {
                                M_SMALL_ZZSSBTESTFB1MX1List[0].QMYE = SB_CWBB_GY_4LList[0].L4.ToString();
                            }
                            if (!string.IsNullOrEmpty(SB_CWBB_GY_4LList[0].ZJ))
                            {
                                M_SMALL_ZZSSBTESTFB1MX1List[0].ZJ = SB_CWBB_GY_4LList[0].ZJ;
                            }
                            M_SMALL_ZZSSBTESTFB1MX1List[0].BES = BaseEntity.BaseEntityState.Modified;

                        }
                        // Cell "1,0" is made read-only on the first and third sub-tables on both
                        // branches and on no other sub-table. The grid is added even when the
                        // re-query returned null, in which case it shows its template row.
                        myReportDataGrid_FB1MX1.SetCellIsReadOnly("1,0", true);
                        listReport.Add("M_SMALL_ZZSSBTESTFB1MX1", myReportDataGrid_FB1MX1);


                        // Clearing the variable between the four queries means each null check
                        // tests only the result of the query just made.
                        SB_CWBB_GY_4LList = null;
                        #endregion

                        #region 附表1 第2行
                        SB_CWBB_GY_4LList = ServerConfigManager.ScreenSB_CWBB_GY_4L(this.userEntity, new Client.Server.CWBBService.SB_CWBB_GY_4LEntity
                        {
                            CZWDBH = this.ApplyKey,
                            MBMC = "M_SMALL_ZZSSBTESTFB1MX2"
                        });

                        if (SB_CWBB_GY_4LList != null)
                        {
                            // The second and fourth sub-tables use a different column layout: L1
                            // to QBHSSR, L2 to BQKCE, L3 to HSXSE and L4 to BHSXSE.
                            if (SB_CWBB_GY_4LList[0].L4 != null)
                            {
                                M_SMALL_ZZSSBTESTFB1MX2List[0].BHSXSE = SB_CWBB_GY_4LList[0].L4.ToString();
                            }
                            if (SB_CWBB_GY_4LList[0].L2 != null)
                            {
                                M_SMALL_ZZSSBTESTFB1MX2List[0].BQKCE = SB_CWBB_GY_4LList[0].L2.ToString();
                            }
                            if (SB_CWBB_GY_4LList[0].L3 != null)
                            {
                                M_SMALL_ZZSSBTESTFB1MX2List[0].HSXSE = SB_CWBB_GY_4LList[0].L3.ToString();
                            }
                            if (SB_CWBB_GY_4LList[0].L1 != null)
                            {
                                M_SMALL_ZZSSBTESTFB1MX2List[0].QBHSSR = SB_CWBB_GY_4LList[0].L1.ToString();
                            }
                            if (!string.IsNullOrEmpty(SB_CWBB_GY_4LList[0].ZJ))
                            {
                                M_SMALL_ZZSSBTESTFB1MX2List[0].ZJ = SB_CWBB_GY_4LList[0].ZJ;
                            }
                            M_SMALL_ZZSSBTESTFB1MX2List[0].BES = BaseEntity.BaseEntityState.Modified;

                        }
                        // Unlike the first and third sub-tables, no read-only cell is set here, so
                        // every cell of this grid keeps the editability chosen by IsReadOnly.
                        listReport.Add("M_SMALL_ZZSSBTESTFB1MX2", myReportDataGrid_FB1MX2);

                        SB_CWBB_GY_4LList = null;
                        #endregion

                        #region 附表1 第4行
                        SB_CWBB_GY_4LList = ServerConfigManager.ScreenSB_CWBB_GY_4L(this.userEntity, new Client.Server.CWBBService.SB_CWBB_GY_4LEntity
                        {
                            CZWDBH = this.ApplyKey,
                            MBMC = "M_SMALL_ZZSSBTESTFB1MX3"
                        });

                        // Same shape as the first sub-table: element 0 of the MBMC-filtered
                        // result, with L1–L4 going to QCYE, BQFSE, BQKCE and QMYE.
                        if (SB_CWBB_GY_4LList != null)
                        {
                            if (SB_CWBB_GY_4LList[0].L2 != null)
                            {
                                M_SMALL_ZZSSBTESTFB1MX3List[0].BQFSE = SB_CWBB_GY_4LList[0].L2.ToString();
                            }
                            if (SB_CWBB_GY_4LList[0].L3 != null)
                            {
                                M_SMALL_ZZSSBTESTFB1MX3List[0].BQKCE = SB_CWBB_GY_4LList[0].L3.ToString();
                            }
                            if (SB_CWBB_GY_4LList[0].L1 != null)
                            {
                                M_SMALL_ZZSSBTESTFB1MX3List[0].QCYE = SB_CWBB_GY_4LList[0].L1.ToString();
                            }
                            if (SB_CWBB_GY_4LList[0].L4 != null)
                            {
                                M_SMALL_ZZSSBTESTFB1MX3List[0].QMYE = SB_CWBB_GY_4LList[0].L4.ToString();
                            }
                            if (!string.IsNullOrEmpty(SB_CWBB_GY_4LList[0].ZJ))
                            {
                                M_SMALL_ZZSSBTESTFB1MX3List[0].ZJ = SB_CWBB_GY_4LList[0].ZJ;
                            }
                            M_SMALL_ZZSSBTESTFB1MX3List[0].BES = BaseEntity.BaseEntityState.Modified;

                        }
                        myReportDataGrid_FB1MX3.SetCellIsReadOnly("1,0", true);
                        listReport.Add("M_SMALL_ZZSSBTESTFB1MX3", myReportDataGrid_FB1MX3);

                        SB_CWBB_GY_4LList = null;
                        #endregion

                        #region 附表1 第6行
                        SB_CWBB_GY_4LList = ServerConfigManager.ScreenSB_CWBB_GY_4L(this.userEntity, new Client.Server.CWBBService.SB_CWBB_GY_4LEntity
                        {
                            CZWDBH = this.ApplyKey,
                            MBMC = "M_SMALL_ZZSSBTESTFB1MX4"
                        });

                        if (SB_CWBB_GY_4LList != null)
                        {
                            if (SB_CWBB_GY_4LList[0].L4 != null)
                            {
                                // Values are stringified with Convert.ToString here and ToString
                                // in the other sub-tables. Both paths run only after the null
                                // check.
                                M_SMALL_ZZSSBTESTFB1MX4List[0].BHSXSE = Convert.ToString(SB_CWBB_GY_4LList[0].L4);
                            }
                            if (SB_CWBB_GY_4LList[0].L2 != null)
                            {
                                M_SMALL_ZZSSBTESTFB1MX4List[0].BQKCE = Convert.ToString(SB_CWBB_GY_4LList[0].L2);
                            }
                            if (SB_CWBB_GY_4LList[0].L3 != null)
                            {
                                M_SMALL_ZZSSBTESTFB1MX4List[0].HSXSE = Convert.ToString(SB_CWBB_GY_4LList[0].L3);
                            }
                            if (SB_CWBB_GY_4LList[0].L1 != null)
                            {
                                M_SMALL_ZZSSBTESTFB1MX4List[0].QBHSSR = Convert.ToString(SB_CWBB_GY_4LList[0].L1);
                            }
                            if (!string.IsNullOrEmpty(SB_CWBB_GY_4LList[0].ZJ))
                            {
                                M_SMALL_ZZSSBTESTFB1MX4List[0].ZJ = SB_CWBB_GY_4LList[0].ZJ;
                            }
                            M_SMALL_ZZSSBTESTFB1MX4List[0].BES = BaseEntity.BaseEntityState.Modified;

                        }
                        listReport.Add("M_SMALL_ZZSSBTESTFB1MX4", myReportDataGrid_FB1MX4);

                        SB_CWBB_GY_4LList = null;
                        #endregion
                    }
                    else
                    {
                        #region 附表1
                        //附表1 第0 行
                        if (SB_CWBB_GY_4LList != null && SB_CWBB_GY_4LList.Count > 1 && (SB_CWBB_GY_4LList[1].CZWDXH != 2 || SB_CWBB_GY_4LList[1].CZWDXH == null))
                        {
                            // Reached when the first query did not return exactly four rows. The
                            // combined list is then read at fixed positions 1, 5, 9 and 13 for the
                            // four sub-tables, without sorting. Each position is used only if the
                            // list is long enough and that entry's CZWDXH is not the position plus
                            // one. For example, with 6 rows, entry 1 fills the first sub-table
                            // unless its CZWDXH is 2, entry 5 fills the second unless its CZWDXH
                            // is 6, and the third and fourth keep their template values.
                            if (SB_CWBB_GY_4LList[1].L2 != null)
                            {
                                M_SMALL_ZZSSBTESTFB1MX1List[0].BQFSE = SB_CWBB_GY_4LList[1].L2.ToString();
                            }
                            if (SB_CWBB_GY_4LList[1].L3 != null)
                            {
                                M_SMALL_ZZSSBTESTFB1MX1List[0].BQKCE = SB_CWBB_GY_4LList[1].L3.ToString();
                            }
                            if (SB_CWBB_GY_4LList[1].L1 != null)
                            {
                                M_SMALL_ZZSSBTESTFB1MX1List[0].QCYE = SB_CWBB_GY_4LList[1].L1.ToString();
                            }
                            if (SB_CWBB_GY_4LList[1].L4 != null)
                            {
                                M_SMALL_ZZSSBTESTFB1MX1List[0].QMYE = SB_CWBB_GY_4LList[1].L4.ToString();
                            }
                            if (!string.IsNullOrEmpty(SB_CWBB_GY_4LList[1].ZJ))
                            {
                                M_SMALL_ZZSSBTESTFB1MX1List[0].ZJ = SB_CWBB_GY_4LList[1].ZJ;
                            }
                            // Only the single template row 0 is flagged Modified, and only when
                            // the guard above passed.
                            M_SMALL_ZZSSBTESTFB1MX1List[0].BES = BaseEntity.BaseEntityState.Modified;
                        }
                        // The read-only cell and the dictionary entry are applied whether or not
                        // the guard passed, so the grid is always present, possibly holding only
                        // template values.
                        myReportDataGrid_FB1MX1.SetCellIsReadOnly("1,0", true);
                        listReport.Add("M_SMALL_ZZSSBTESTFB1MX1", myReportDataGrid_FB1MX1);
                        #endregion

                        #region 附表1 第2行
                        //附表1 第2 行
                        if (SB_CWBB_GY_4LList != null && SB_CWBB_GY_4LList.Count > 5 && (SB_CWBB_GY_4LList[5].CZWDXH != 6 || SB_CWBB_GY_4LList[5].CZWDXH == null))
                        {
                            // Entry 5 feeds the second sub-table with the L4/L2/L3/L1 layout. The
                            // guard needs at least 6 entries and skips the row when its CZWDXH
                            // equals 6.
                            if (SB_CWBB_GY_4LList[5].L4 != null)
                            {
                                M_SMALL_ZZSSBTESTFB1MX2List[0].BHSXSE = SB_CWBB_GY_4LList[5].L4.ToString();
                            }
                            if (SB_CWBB_GY_4LList[5].L2 != null)
                            {
                                M_SMALL_ZZSSBTESTFB1MX2List[0].BQKCE = SB_CWBB_GY_4LList[5].L2.ToString();
                            }
                            if (SB_CWBB_GY_4LList[5].L3 != null)
                            {
                                M_SMALL_ZZSSBTESTFB1MX2List[0].HSXSE = SB_CWBB_GY_4LList[5].L3.ToString();
                            }
                            if (SB_CWBB_GY_4LList[5].L1 != null)
                            {
                                M_SMALL_ZZSSBTESTFB1MX2List[0].QBHSSR = SB_CWBB_GY_4LList[5].L1.ToString();
                            }
                            if(!string.IsNullOrEmpty(SB_CWBB_GY_4LList[5].ZJ))
                            {
                                M_SMALL_ZZSSBTESTFB1MX2List[0].ZJ = SB_CWBB_GY_4LList[5].ZJ;
                            }
                            M_SMALL_ZZSSBTESTFB1MX2List[0].BES = BaseEntity.BaseEntityState.Modified;
                        }
                        // Added unconditionally, with template defaults when entry 5 was missing
                        // or skipped.
                        listReport.Add("M_SMALL_ZZSSBTESTFB1MX2", myReportDataGrid_FB1MX2);
                        #endregion

                        #region 附表1 第4行
                        //附表1 第4行
                        if (SB_CWBB_GY_4LList != null && SB_CWBB_GY_4LList.Count > 9 && (SB_CWBB_GY_4LList[9].CZWDXH != 10 || SB_CWBB_GY_4LList[9].CZWDXH == null))
                        {
                            // Entry 9 feeds the third sub-table. This needs at least 10 entries,
                            // and the row is skipped when its CZWDXH is 10.
                            if (SB_CWBB_GY_4LList[9].L2 != null)
                            {
                                M_SMALL_ZZSSBTESTFB1MX3List[0].BQFSE = SB_CWBB_GY_4LList[9].L2.ToString();
                            }
                            if (SB_CWBB_GY_4LList[9].L3 != null)
                            {
                                M_SMALL_ZZSSBTESTFB1MX3List[0].BQKCE = SB_CWBB_GY_4LList[9].L3.ToString();
                            }
                            if (SB_CWBB_GY_4LList[9].L1 != null)
                            {
                                M_SMALL_ZZSSBTESTFB1MX3List[0].QCYE = SB_CWBB_GY_4LList[9].L1.ToString();
                            }
                            if (SB_CWBB_GY_4LList[9].L4 != null)
                            {
                                M_SMALL_ZZSSBTESTFB1MX3List[0].QMYE = SB_CWBB_GY_4LList[9].L4.ToString();
                            }
                            if (!string.IsNullOrEmpty(SB_CWBB_GY_4LList[9].ZJ))
                            {
                                M_SMALL_ZZSSBTESTFB1MX3List[0].ZJ = SB_CWBB_GY_4LList[9].ZJ;
                            }
                            M_SMALL_ZZSSBTESTFB1MX3List[0].BES = BaseEntity.BaseEntityState.Modified;
                        }
                        // Mirrors the first sub-table: cell "1,0" read-only and the grid always
                        // added.
                        myReportDataGrid_FB1MX3.SetCellIsReadOnly("1,0", true);
                        listReport.Add("M_SMALL_ZZSSBTESTFB1MX3", myReportDataGrid_FB1MX3);
                        #endregion

                        #region 附表1 第6行
                        //附表1 第6行
                        if (SB_CWBB_GY_4LList != null && SB_CWBB_GY_4LList.Count > 13 && (SB_CWBB_GY_4LList[13].CZWDXH != 14 || SB_CWBB_GY_4LList[13].CZWDXH == null))
                        {
                            // Entry 13 feeds the fourth sub-table. This needs at least 14 entries,
                            // and the row is skipped when its CZWDXH is 14. An empty list reaches
                            // this branch too, and then none of the four guards pass.
                            if (SB_CWBB_GY_4LList[13].L4 != null)
                            {
                                M_SMALL_ZZSSBTESTFB1MX4List[0].BHSXSE = Convert.ToString(SB_CWBB_GY_4LList[13].L4);
                            }
                            if (SB_CWBB_GY_4LList[13].L2 != null)
                            {
                                M_SMALL_ZZSSBTESTFB1MX4List[0].BQKCE = Convert.ToString(SB_CWBB_GY_4LList[13].L2);
                            }
                            if (SB_CWBB_GY_4LList[13].L3 != null)
                            {
                                M_SMALL_ZZSSBTESTFB1MX4List[0].HSXSE = Convert.ToString(SB_CWBB_GY_4LList[13].L3);
                            }
                            if (SB_CWBB_GY_4LList[13].L1 != null)
                            {
                                M_SMALL_ZZSSBTESTFB1MX4List[0].QBHSSR = Convert.ToString(SB_CWBB_GY_4LList[13].L1);
                            }
                            if (!string.IsNullOrEmpty(SB_CWBB_GY_4LList[13].ZJ))
                            {
                                M_SMALL_ZZSSBTESTFB1MX4List[0].ZJ = SB_CWBB_GY_4LList[13].ZJ;
                            }
                            M_SMALL_ZZSSBTESTFB1MX4List[0].BES = BaseEntity.BaseEntityState.Modified;
                        }
                        // After this line all four sub-table keys are present on this path, just
                        // as on the four-row path.
                        listReport.Add("M_SMALL_ZZSSBTESTFB1MX4", myReportDataGrid_FB1MX4);
                        #endregion
                    }
                }
                else
                {
                    // With no server data, all four grids are added with pure template rows, and
                    // no read-only cell is set on any of them.
                    listReport.Add("M_SMALL_ZZSSBTESTFB1MX1", myReportDataGrid_FB1MX1);
                    listReport.Add("M_SMALL_ZZSSBTESTFB1MX2", myReportDataGrid_FB1MX2);
                    listReport.Add("M_SMALL_ZZSSBTESTFB1MX3", myReportDataGrid_FB1MX3);
                    listReport.Add("M_SMALL_ZZSSBTESTFB1MX4", myReportDataGrid_FB1MX4);
                }


                #endregion

                #region 减免税
                // The JMS section fetches 7-column rows filtered by its own MBMC identifier, then
                // merges them into a template whose length may grow to fit.
                var SB_CWBB_GY_7Ls_JMS = ServerConfigManager.ScreenSB_CWBB_GY_7L(this.userEntity, new Client.Server.CWBBService.SB_CWBB_GY_7LEntity
                {
                    CZWDBH = this.ApplyKey,
                    MBMC = "S7c3ecb7ee804d0ea4ed3c5e55cea232"
                });
                // These template rows are the starting content. Rows beyond the server count keep
                // their defaults and stay in the grid.
                List<M_SMALL_ZZSSBTESTJMSBMXB_JSXMEntity> M_SMALL_ZZSSBTESTJMSBMXB_JSXMList = ReportHelper.GetTemplate<M_SMALL_ZZSSBTESTJMSBMXB_JSXMEntity>("M_SMALL_ZZSSBTESTJMSBMXB_JSXM", dTemplate["M_SMALL_ZZSSBTESTJMSBMXB_JSXM"].MBNR);
                if (SB_CWBB_GY_7Ls_JMS != null)
                {
                    // Sorting by CZWDXH keeps server row i aligned with list entry i for the
                    // positional copy below.
                    SB_CWBB_GY_7Ls_JMS = SB_CWBB_GY_7Ls_JMS.OrderBy(p => p.CZWDXH).ToList();
                    // The template is padded with blank entities until it is at least as long as
                    // the server data. For example, one template row and three server rows gives
                    // two appended entities, and rows 0–2 are then filled. A longer template is
                    // never shortened.
                    while (M_SMALL_ZZSSBTESTJMSBMXB_JSXMList.Count < SB_CWBB_GY_7Ls_JMS.Count)
                    {
                        M_SMALL_ZZSSBTESTJMSBMXB_JSXMList.Add(new M_SMALL_ZZSSBTESTJMSBMXB_JSXMEntity());
                    }
                    for (int i = 0; i < SB_CWBB_GY_7Ls_JMS.Count; i++)
                    {

                        // The L4, L5 and L6 columns become BQFSE, BQSJDJSE and BQYDJSE. Null
                        // columns are skipped, so padded rows keep the entity's own defaults for
                        // them.
                        if (SB_CWBB_GY_7Ls_JMS[i].L4 != null)
                        {
                            M_SMALL_ZZSSBTESTJMSBMXB_JSXMList[i].BQFSE = Convert.ToString(SB_CWBB_GY_7Ls_JMS[i].L4);
                        }
                        if (SB_CWBB_GY_7Ls_JMS[i].L5 != null)
                        {
                            M_SMALL_ZZSSBTESTJMSBMXB_JSXMList[i].BQSJDJSE = Convert.ToString(SB_CWBB_GY_7Ls_JMS[i].L5);
                        }
                        if (SB_CWBB_GY_7Ls_JMS[i].L6 != null)
                        {

                            M_SMALL_ZZSSBTESTJMSBMXB_JSXMList[i].BQYDJSE = Convert.ToString(SB_CWBB_GY_7Ls_JMS[i].L6);
                        }
                        // CZWDXH is used twice: as the numeric ID here and as the LC text a few
                        // lines below. A null sequence number leaves both unset.
                        if (SB_CWBB_GY_7Ls_JMS[i].CZWDXH != null)
                        {
                            M_SMALL_ZZSSBTESTJMSBMXB_JSXMList[i].ID = Convert.ToInt32(SB_CWBB_GY_7Ls_JMS[i].CZWDXH);
                        }
                        if (!string.IsNullOrEmpty(SB_CWBB_GY_7Ls_JMS[i].L1))
                        {
                            M_SMALL_ZZSSBTESTJMSBMXB_JSXMList[i].JSXZDM = SB_CWBB_GY_7Ls_JMS[i].L1;
                        }
                        if (!string.IsNullOrEmpty(SB_CWBB_GY_7Ls_JMS[i].L2))
                        {
                            M_SMALL_ZZSSBTESTJMSBMXB_JSXMList[i].JSXZMC = SB_CWBB_GY_7Ls_JMS[i].L2;
                        }
                        if (SB_CWBB_GY_7Ls_JMS[i].CZWDXH != null)
                        {
                            M_SMALL_ZZSSBTESTJMSBMXB_JSXMList[i].LC = SB_CWBB_GY_7Ls_JMS[i].CZWDXH.ToString();
                        }
                        // L3 and L7 become QCYE and QMYE, the first and last amounts of the row.
                        if (SB_CWBB_GY_7Ls_JMS[i].L3 != null)
                        {
                            M_SMALL_ZZSSBTESTJMSBMXB_JSXMList[i].QCYE = Convert.ToString(SB_CWBB_GY_7Ls_JMS[i].L3);
                        }
                        if (SB_CWBB_GY_7Ls_JMS[i].L7 != null)
                        {
                            M_SMALL_ZZSSBTESTJMSBMXB_JSXMList[i].QMYE = Convert.ToString(SB_CWBB_GY_7Ls_JMS[i].L7);
                        }
                        if (!string.IsNullOrEmpty(SB_CWBB_GY_7Ls_JMS[i].ZJ))
                        {
                            M_SMALL_ZZSSBTESTJMSBMXB_JSXMList[i].ZJ = SB_CWBB_GY_7Ls_JMS[i].ZJ;
                        }
                        // Every server-backed row is marked Modified. Padded rows get this too,
                        // because the loop covers exactly the server rows.
                        M_SMALL_ZZSSBTESTJMSBMXB_JSXMList[i].BES = BaseEntity.BaseEntityState.Modified;
                    }
                }


                // The grid is generated from the merged, possibly lengthened list.
                var myReportDataGrid_JMSBMXJMSXM = ReportHelper.GenerateForm<M_SMALL_ZZSSBTESTJMSBMXB_JSXMEntity>("M_SMALL_ZZSSBTESTJMSBMXB_JSXM", "MSMALLZZSSBTESTJMSBMXBJSXM", dTemplate["M_SMALL_ZZSSBTESTJMSBMXB_JSXM"].MBNR, M_SMALL_ZZSSBTESTJMSBMXB_JSXMList, IsReadOnly);
                // With pageStatus 1, the add and delete buttons are turned off for this
                // variable-length grid. The same switch is applied to the MS grid below.
                if (pageStatus == 1)
                {
                    myReportDataGrid_JMSBMXJMSXM.isAddAndDeleteButton = false;
                }
                //--加载数据格式化数据行样式
                if (SB_CWBB_GY_7Ls_JMS == null)
                {
                    // When the server returned null, the grid's DataSource is emptied, so the grid
                    // shows no rows instead of the template defaults.
                    myReportDataGrid_JMSBMXJMSXM.DataSource.Clear();
                }
                // Rebinding runs in every case, after the possible Clear, so the grid reflects the
                // current DataSource, either empty or the merged rows.
                myReportDataGrid_JMSBMXJMSXM.DataBinding(myReportDataGrid_JMSBMXJMSXM.DataSource);
                listReport.Add("M_SMALL_ZZSSBTESTJMSBMXB_JSXM", myReportDataGrid_JMSBMXJMSXM);
                #endregion

                #region 免税
                // The MS section uses the same pattern as JMS but with its own MBMC identifier and
                // column layout.
                List<Client.Server.CWBBService.SB_CWBB_GY_7LEntity> SB_CWBB_GY_7Ls_MS = ServerConfigManager.ScreenSB_CWBB_GY_7L(this.userEntity, new Client.Server.CWBBService.SB_CWBB_GY_7LEntity
                {
                    CZWDBH = this.ApplyKey,
                    MBMC = "S90d2851286b4bdd9743db8706c8bd86"
                });
                List<M_SMALL_ZZSSBTESTJMSBMXB_MSXMMX1Entity> M_SMALL_ZZSSBTESTJMSBMXB_MSXMMX1List = ReportHelper.GetTemplate<M_SMALL_ZZSSBTESTJMSBMXB_MSXMMX1Entity>("M_SMALL_ZZSSBTESTJMSBMXB_MSXMMX1", dTemplate["M_SMALL_ZZSSBTESTJMSBMXB_MSXMMX1"].MBNR);

                if (SB_CWBB_GY_7Ls_MS != null)
                {
                    SB_CWBB_GY_7Ls_MS = SB_CWBB_GY_7Ls_MS.OrderBy(p => p.CZWDXH).ToList();
                    // This padding works the same as in the JMS section: the list grows to the
                    // server row count and is never shortened.
                    while (M_SMALL_ZZSSBTESTJMSBMXB_MSXMMX1List.Count < SB_CWBB_GY_7Ls_MS.Count)
                    {
                        M_SMALL_ZZSSBTESTJMSBMXB_MSXMMX1List.Add(new M_SMALL_ZZSSBTESTJMSBMXB_MSXMMX1Entity());
                    }
                    for (int i = 0; i < SB_CWBB_GY_7Ls_MS.Count; i++)
                    {
                        // CZWDXH supplies the ID here. The same value becomes LC a few lines
                        // below.
                        if (SB_CWBB_GY_7Ls_MS[i].CZWDXH != null)
                        {
                            M_SMALL_ZZSSBTESTJMSBMXB_MSXMMX1List[i].ID = Convert.ToInt32(SB_CWBB_GY_7Ls_MS[i].CZWDXH);
                        }
                        if (!string.IsNullOrEmpty(SB_CWBB_GY_7Ls_MS[i].L1))
                        {
                            M_SMALL_ZZSSBTESTJMSBMXB_MSXMMX1List[i].MSXZDM = SB_CWBB_GY_7Ls_MS[i].L1;
                        }
                        if (!string.IsNullOrEmpty(SB_CWBB_GY_7Ls_MS[i].L2))
                        {
                            M_SMALL_ZZSSBTESTJMSBMXB_MSXMMX1List[i].MSXZMC = SB_CWBB_GY_7Ls_MS[i].L2;
                        }
                        // L4 goes to KCHMSXSE, L3 to MZXSE, L5 to SJKCJE, L6 to JXSE and L7 to
                        // MSE. Null columns are skipped.
                        if (SB_CWBB_GY_7Ls_MS[i].L4 != null)
                        {
                            M_SMALL_ZZSSBTESTJMSBMXB_MSXMMX1List[i].KCHMSXSE = Convert.ToString(SB_CWBB_GY_7Ls_MS[i].L4);
                        }
                        // LC is written only when the string form of CZWDXH is non-empty.
                        if (!string.IsNullOrEmpty(SB_CWBB_GY_7Ls_MS[i].CZWDXH.ToString()))
                        {
                            M_SMALL_ZZSSBTESTJMSBMXB_MSXMMX1List[i].LC = SB_CWBB_GY_7Ls_MS[i].CZWDXH.ToString();
                        }
                        if (SB_CWBB_GY_7Ls_MS[i].L7 != null)
                        {
                            M_SMALL_ZZSSBTESTJMSBMXB_MSXMMX1List[i].MSE = Convert.ToString(SB_CWBB_GY_7Ls_MS[i].L7);
                        }
                        if (SB_CWBB_GY_7Ls_MS[i].L6 != null)
                        {
                            M_SMALL_ZZSSBTESTJMSBMXB_MSXMMX1List[i].JXSE = Convert.ToString(SB_CWBB_GY_7Ls_MS[i].L6);
                        }
                        if (SB_CWBB_GY_7Ls_MS[i].L5 != null)
                        {
                            M_SMALL_ZZSSBTESTJMSBMXB_MSXMMX1List[i].SJKCJE = Convert.ToString(SB_CWBB_GY_7Ls_MS[i].L5);
                        }
                        if (SB_CWBB_GY_7Ls_MS[i].L3 != null)
                        {
                            M_SMALL_ZZSSBTESTJMSBMXB_MSXMMX1List[i].MZXSE = Convert.ToString(SB_CWBB_GY_7Ls_MS[i].L3);
                        }
                        if (!string.IsNullOrEmpty(SB_CWBB_GY_7Ls_MS[i].ZJ))
                        {
                            M_SMALL_ZZSSBTESTJMSBMXB_MSXMMX1List[i].ZJ = SB_CWBB_GY_7Ls_MS[i].ZJ;
                        }
                        // Each server-backed row is flagged Modified, whether or not any column
                        // was copied.
                        M_SMALL_ZZSSBTESTJMSBMXB_MSXMMX1List[i].BES = BaseEntity.BaseEntityState.Modified;
                    }
                }

                // The grid is built from the merged list, and its add/delete buttons and
                // empty-result handling then follow the JMS section.
                var myReportDataGrid_JMSBMXMSXMMX1 = ReportHelper.GenerateForm<M_SMALL_ZZSSBTESTJMSBMXB_MSXMMX1Entity>("M_SMALL_ZZSSBTESTJMSBMXB_MSXMMX1", "MSMALLZZSSBTESTJMSBMXBMSXMMX1", dTemplate["M_SMALL_ZZSSBTESTJMSBMXB_MSXMMX1"].MBNR, M_SMALL_ZZSSBTESTJMSBMXB_MSXMMX1List, IsReadOnly);
                if (pageStatus == 1)
                {
                    myReportDataGrid_JMSBMXMSXMMX1.isAddAndDeleteButton = false;
                }
                //--加载数据格式化数据行样式
                if (SB_CWBB_GY_7Ls_MS == null)
                {
                    // A null server result empties the grid instead of showing template rows.
                    myReportDataGrid_JMSBMXMSXMMX1.DataSource.Clear();
                }
                // The rebind runs after the optional Clear, as in the JMS section.
                myReportDataGrid_JMSBMXMSXMMX1.DataBinding(myReportDataGrid_JMSBMXMSXMMX1.DataSource);
                listReport.Add("M_SMALL_ZZSSBTESTJMSBMXB_MSXMMX1", myReportDataGrid_JMSBMXMSXMMX1);
                #endregion

                #region 调存
                // The 调存 section reads 6-column rows with its own MBMC identifier. Its
                // sequence-sorted rows are copied positionally into the MSXMMX2 template.
                var SB_CWBB_GY_6Ls_CT = ServerConfigManager.ScreenSB_CWBB_GY_6L(this.userEntity, new Client.Server.CWBBService.SB_CWBB_GY_6LEntity
                {
                    CZWDBH = this.ApplyKey,
                    MBMC = "S035050b3461425bb5f780ff61f51332"
                });
                var M_SMALL_ZZSSBTESTJMSBMXB_MSXMMX2List = ReportHelper.GetTemplate<M_SMALL_ZZSSBTESTJMSBMXB_MSXMMX2Entity>("M_SMALL_ZZSSBTESTJMSBMXB_MSXMMX2", dTemplate["M_SMALL_ZZSSBTESTJMSBMXB_MSXMMX2"].MBNR);
                if (SB_CWBB_GY_6Ls_CT != null)
                {
                    SB_CWBB_GY_6Ls_CT = SB_CWBB_GY_6Ls_CT.OrderBy(p => p.CZWDXH).ToList();
                    // No padding happens here, so the MSXMMX2 template must supply at least as
                    // many rows as the server returns.
                    for (int i = 0; i < SB_CWBB_GY_6Ls_CT.Count; i++)
                    {
                        if (SB_CWBB_GY_6Ls_CT[i].CZWDXH != null)
                        {
                            M_SMALL_ZZSSBTESTJMSBMXB_MSXMMX2List[i].ID = Convert.ToInt32(SB_CWBB_GY_6Ls_CT[i].CZWDXH);
                        }
                        if (!string.IsNullOrEmpty(SB_CWBB_GY_6Ls_CT[i].L1))
                        {
                            // L1 is text and goes to XM. L2 to L6 are amounts that go to KCHMSXSE,
                            // MSE, JXSE, SJKCJE and MZXSE in that order.
                            M_SMALL_ZZSSBTESTJMSBMXB_MSXMMX2List[i].XM = SB_CWBB_GY_6Ls_CT[i].L1;
                        }
                        if (SB_CWBB_GY_6Ls_CT[i].L2 != null)
                        {
                            M_SMALL_ZZSSBTESTJMSBMXB_MSXMMX2List[i].KCHMSXSE = Convert.ToString(SB_CWBB_GY_6Ls_CT[i].L2);
                        }
                        if (SB_CWBB_GY_6Ls_CT[i].L3 != null)
                        {
                            M_SMALL_ZZSSBTESTJMSBMXB_MSXMMX2List[i].MSE = Convert.ToString(SB_CWBB_GY_6Ls_CT[i].L3);
                        }
                        if (SB_CWBB_GY_6Ls_CT[i].L4 != null)
                        {
                            M_SMALL_ZZSSBTESTJMSBMXB_MSXMMX2List[i].JXSE = Convert.ToString(SB_CWBB_GY_6Ls_CT[i].L4);
                        }
                        if (SB_CWBB_GY_6Ls_CT[i].L5 != null)
                        {
                            M_SMALL_ZZSSBTESTJMSBMXB_MSXMMX2List[i].SJKCJE = Convert.ToString(SB_CWBB_GY_6Ls_CT[i].L5);
                        }
                        if (SB_CWBB_GY_6Ls_CT[i].L6 != null)
                        {
                            M_SMALL_ZZSSBTESTJMSBMXB_MSXMMX2List[i].MZXSE = Convert.ToString(SB_CWBB_GY_6Ls_CT[i].L6);
                        }
                        if (!string.IsNullOrEmpty(SB_CWBB_GY_6Ls_CT[i].ZJ))
                        {
                            M_SMALL_ZZSSBTESTJMSBMXB_MSXMMX2List[i].ZJ = SB_CWBB_GY_6Ls_CT[i].ZJ;
                        }
                        // The Modified flag is set on each row the loop reaches.
                        M_SMALL_ZZSSBTESTJMSBMXB_MSXMMX2List[i].BES = BaseEntity.BaseEntityState.Modified;
                    }
                }

                // Unlike the JMS and MS grids, this grid is not rebound, cleared on null or
                // stripped of add/delete buttons, so a null result shows the plain template rows.
                var myReportDataGrid_JMSBMXMSXMMX2 = ReportHelper.GenerateForm<M_SMALL_ZZSSBTESTJMSBMXB_MSXMMX2Entity>("M_SMALL_ZZSSBTESTJMSBMXB_MSXMMX2", "MSMALLZZSSBTESTJMSBMXBMSXMMX2", dTemplate["M_SMALL_ZZSSBTESTJMSBMXB_MSXMMX2"].MBNR, M_SMALL_ZZSSBTESTJMSBMXB_MSXMMX2List, IsReadOnly);
                listReport.Add("M_SMALL_ZZSSBTESTJMSBMXB_MSXMMX2", myReportDataGrid_JMSBMXMSXMMX2);
                #endregion

                #region 附表2小规模费用附表
                // This block runs only when pageStatus is 1. For other values the result has no
                // M_SMALLZNBS_JSXM or M_SMALLZNBS_MSXM key, the three check boxes are not touched
                // and listM_SMALLZNBS_JSXMsk is not refilled.
                if (pageStatus == 1)
                {
                    // GetReadNEW runs before the three L5-filtered queries below.
                    GetReadNEW();
                    #region 减免税项目
                    List<Client.Server.CWBBService.SB_CWBB_GY_15LEntity> SB_CWBB_GY_15Ls_2 = new List<Client.Server.CWBBService.SB_CWBB_GY_15LEntity>();
                    // These 15-column rows are selected by the filing key plus L5 = "12". The same
                    // query is repeated below with "13" and "15" to fill the other lists.
                    SB_CWBB_GY_15Ls_2 = ServerConfigManager.ScreenSB_CWBB_GY_15L(this.userEntity, new Client.Server.CWBBService.SB_CWBB_GY_15LEntity
                    {
                        CZWDBH = this.ApplyKey,
                        L5 = "12"
                    });
                    var M_SMALLZNBS_JSXMList = ReportHelper.GetTemplate<M_SMALLZNBS_JSXMEntity>("M_SMALLZNBS_JSXM", dTemplate["M_SMALLZNBS_JSXM"].MBNR);

                    if (SB_CWBB_GY_15Ls_2 != null)
                    {
                        // The check box is ticked only when rows were found, and this method never
                        // unticks it. The L5 = "15" step below reads this state.
                        if (SB_CWBB_GY_15Ls_2 != null && SB_CWBB_GY_15Ls_2.Count > 0)
                        {
                            this.CheckTaxReductionItem.IsChecked = true;
                        }
                        // The list is padded to the server row count, as in the JMS section, so
                        // every server row has an entry to fill.
                        while (M_SMALLZNBS_JSXMList.Count < SB_CWBB_GY_15Ls_2.Count)
                        {
                            M_SMALLZNBS_JSXMList.Add(new M_SMALLZNBS_JSXMEntity());
                        }
                        for (int i = 0; i < SB_CWBB_GY_15Ls_2.Count; i++)
                        {
                            if (!string.IsNullOrEmpty(SB_CWBB_GY_15Ls_2[i].L2))
                            {
                                M_SMALLZNBS_JSXMList[i].JSXZDM = SB_CWBB_GY_15Ls_2[i].L2;
                            }
                            if (!string.IsNullOrEmpty(SB_CWBB_GY_15Ls_2[i].L1))
                            {
                                M_SMALLZNBS_JSXMList[i].JSXZMC = SB_CWBB_GY_15Ls_2[i].L1;
                            }
                            if (SB_CWBB_GY_15Ls_2[i].L8 != null)
                            {
                                // L8, L9 and L10 are assigned directly, without string conversion,
                                // and become QCYE, BQFSE and BQSJDJSE.
                                M_SMALLZNBS_JSXMList[i].QCYE = SB_CWBB_GY_15Ls_2[i].L8;
                            }
                            if (SB_CWBB_GY_15Ls_2[i].L9 != null)
                            {
                                M_SMALLZNBS_JSXMList[i].BQFSE = SB_CWBB_GY_15Ls_2[i].L9;
                            }
                            if (SB_CWBB_GY_15Ls_2[i].L10 != null)
                            {
                                M_SMALLZNBS_JSXMList[i].BQSJDJSE = SB_CWBB_GY_15Ls_2[i].L10;
                            }
                            if (SB_CWBB_GY_15Ls_2[i].CZWDXH != null)
                            {
                                // ID comes from CZWDXH through Convert.ToInt32. This query is not
                                // sorted, so rows keep the server's order.
                                M_SMALLZNBS_JSXMList[i].ID = Convert.ToInt32(SB_CWBB_GY_15Ls_2[i].CZWDXH);
                            }
                            if (!string.IsNullOrEmpty(SB_CWBB_GY_15Ls_2[i].ZJ))
                            {
                                M_SMALLZNBS_JSXMList[i].ZJ = SB_CWBB_GY_15Ls_2[i].ZJ;
                            }
                            M_SMALLZNBS_JSXMList[i].BES = BaseEntity.BaseEntityState.Modified;
                        }
                    }

                    // The grid is generated from the merged list whether or not data was found.
                    ReportDataGrid<M_SMALLZNBS_JSXMEntity> myReportDataGrid_JSXM = ReportHelper.GenerateForm<M_SMALLZNBS_JSXMEntity>("M_SMALLZNBS_JSXM", "MSMALLZNBSJSXM", dTemplate["M_SMALLZNBS_JSXM"].MBNR, M_SMALLZNBS_JSXMList, IsReadOnly);
                    // Only a null result triggers Clear and a rebind, giving an empty grid.
                    // Otherwise the grid keeps what GenerateForm produced, with no explicit
                    // rebind, unlike the JMS and MS sections.
                    if (SB_CWBB_GY_15Ls_2 == null)
                    {
                        myReportDataGrid_JSXM.DataSource.Clear();
                        myReportDataGrid_JSXM.DataBinding(myReportDataGrid_JSXM.DataSource);
                    }
                    listReport.Add("M_SMALLZNBS_JSXM", myReportDataGrid_JSXM);

                    // The variable is reset so the next query's null check reflects only that
                    // query.
                    SB_CWBB_GY_15Ls_2 = null;
                    #endregion
                    #region 免税项目
                    //免税项目
                    SB_CWBB_GY_15Ls_2 = ServerConfigManager.ScreenSB_CWBB_GY_15L(this.userEntity, new Client.Server.CWBBService.SB_CWBB_GY_15LEntity
                    {
                        CZWDBH = this.ApplyKey,
                        L5 = "13"
                    });

                    // The list filled here comes from the same 15-column query with L5 = "13". Its
                    // rows go into the MSXM template.
                    var M_SMALLZNBS_MSXMList = ReportHelper.GetTemplate<M_SMALLZNBS_MSXMEntity>("M_SMALLZNBS_MSXM", dTemplate["M_SMALLZNBS_MSXM"].MBNR);
                    if (SB_CWBB_GY_15Ls_2 != null)
                    {
                        if (SB_CWBB_GY_15Ls_2 != null && SB_CWBB_GY_15Ls_2.Count > 0)
                        {
                            // The check box is ticked only when rows exist. Together with the one
                            // above, it controls whether CBO_JMXZMXBQX gets ticked below.
                            this.CheckTaxExemptionItem.IsChecked = true;
                        }
                        while (M_SMALLZNBS_MSXMList.Count < SB_CWBB_GY_15Ls_2.Count)
                        {
                            M_SMALLZNBS_MSXMList.Add(new M_SMALLZNBS_MSXMEntity());
                        }
                        for (int i = 0; i < SB_CWBB_GY_15Ls_2.Count; i++)
                        {
                            if (!string.IsNullOrEmpty(SB_CWBB_GY_15Ls_2[i].L2))
                            {
                                // L2 and L1 become the code and name fields. Unlike the JSXM list
                                // above, no ID is copied from CZWDXH here.
                                M_SMALLZNBS_MSXMList[i].MSXZDM = SB_CWBB_GY_15Ls_2[i].L2;
                            }
                            if (!string.IsNullOrEmpty(SB_CWBB_GY_15Ls_2[i].L1))
                            {
                                M_SMALLZNBS_MSXMList[i].MSXZMC = SB_CWBB_GY_15Ls_2[i].L1;
                            }
                            // L8, L9 and L10 go to MZXSE, SJKCJE and MSE.
                            if (SB_CWBB_GY_15Ls_2[i].L8 != null)
                            {
                                M_SMALLZNBS_MSXMList[i].MZXSE = SB_CWBB_GY_15Ls_2[i].L8;
                            }
                            if (SB_CWBB_GY_15Ls_2[i].L9 != null)
                            {
                                M_SMALLZNBS_MSXMList[i].SJKCJE = SB_CWBB_GY_15Ls_2[i].L9;
                            }
                            if (SB_CWBB_GY_15Ls_2[i].L10 != null)
                            {
                                M_SMALLZNBS_MSXMList[i].MSE = SB_CWBB_GY_15Ls_2[i].L10;
                            }
                            if (!string.IsNullOrEmpty(SB_CWBB_GY_15Ls_2[i].ZJ))
                            {
                                M_SMALLZNBS_MSXMList[i].ZJ = SB_CWBB_GY_15Ls_2[i].ZJ;
                            }
                            M_SMALLZNBS_MSXMList[i].BES = BaseEntity.BaseEntityState.Modified;
                        }
                    }

                    // The grid is built from the merged list.
                    ReportDataGrid<M_SMALLZNBS_MSXMEntity> myReportDataGrid_MSXM = ReportHelper.GenerateForm<M_SMALLZNBS_MSXMEntity>("M_SMALLZNBS_MSXM", "MSMALLZNBSMSXM", dTemplate["M_SMALLZNBS_MSXM"].MBNR, M_SMALLZNBS_MSXMList, IsReadOnly);
                    // A null result gives an empty grid, using the same rule as the JSXM grid
                    // above.
                    if (SB_CWBB_GY_15Ls_2 == null)
                    {
                        myReportDataGrid_MSXM.DataSource.Clear();
                        myReportDataGrid_MSXM.DataBinding(myReportDataGrid_MSXM.DataSource);
                    }
                    listReport.Add("M_SMALLZNBS_MSXM", myReportDataGrid_MSXM);

                    SB_CWBB_GY_15Ls_2 = null;
                    #endregion
                    #region SB_CWBB_2 索引信息
                    // The L5 = "15" rows are loaded into the instance list listM_SMALLZNBS_JSXMsk
                    // rather than a grid, so nothing is added to the result dictionary for them.
                    SB_CWBB_GY_15Ls_2 = ServerConfigManager.ScreenSB_CWBB_GY_15L(this.userEntity, new Client.Server.CWBBService.SB_CWBB_GY_15LEntity
                    {
                        CZWDBH = this.ApplyKey,
                        L5 = "15"
                    });
                    if (SB_CWBB_GY_15Ls_2 != null)
                    {
                        // This check box is ticked for any non-null result, even an empty list,
                        // unlike the two above, which need at least one row.
                        this.ckSKSBJSYHXM.IsChecked = true;
                        // CBO_JMXZMXBQX is ticked only when both the reduction and exemption boxes
                        // are already ticked. For that they must be set first, which the two
                        // queries above do when they return rows.
                        if (this.CheckTaxReductionItem.IsChecked == true && this.CheckTaxExemptionItem.IsChecked == true)
                        {
                            this.CBO_JMXZMXBQX.IsChecked = true;
                        }
                        // The instance list is not cleared first: it only grows to the server
                        // count, and entries are overwritten by position. For example, if it
                        // already holds 5 entries and 2 rows return, entries 0–1 are overwritten
                        // and entries 2–4 keep their earlier contents.
                        while (this.listM_SMALLZNBS_JSXMsk.Count < SB_CWBB_GY_15Ls_2.Count)
                        {
                            this.listM_SMALLZNBS_JSXMsk.Add(new M_SMALLZNBS_JSXMEntity());
                        }
                        for (int i = 0; i < SB_CWBB_GY_15Ls_2.Count; i++)
                        {
                            if (!string.IsNullOrEmpty(SB_CWBB_GY_15Ls_2[i].L2))
                            {
                                listM_SMALLZNBS_JSXMsk[i].JSXZDM = SB_CWBB_GY_15Ls_2[i].L2;
                            }
                            if (!string.IsNullOrEmpty(SB_CWBB_GY_15Ls_2[i].L1))
                            {
                                listM_SMALLZNBS_JSXMsk[i].JSXZMC = SB_CWBB_GY_15Ls_2[i].L1;
                            }
                            if (SB_CWBB_GY_15Ls_2[i].L8 != null)
                            {
                                // The column mapping matches the JSXM list above: L2 code, L1
                                // name, L8 QCYE, L9 BQFSE, L10 BQSJDJSE.
                                listM_SMALLZNBS_JSXMsk[i].QCYE = SB_CWBB_GY_15Ls_2[i].L8;
                            }
                            if (SB_CWBB_GY_15Ls_2[i].L9 != null)
                            {
                                listM_SMALLZNBS_JSXMsk[i].BQFSE = SB_CWBB_GY_15Ls_2[i].L9;
                            }
                            if (SB_CWBB_GY_15Ls_2[i].L10 != null)
                            {
                                listM_SMALLZNBS_JSXMsk[i].BQSJDJSE = SB_CWBB_GY_15Ls_2[i].L10;
                            }
                            if (SB_CWBB_GY_15Ls_2[i].CZWDXH != null)
                            {
                                listM_SMALLZNBS_JSXMsk[i].ID = Convert.ToInt32(SB_CWBB_GY_15Ls_2[i].CZWDXH);
                            }
                            if (!string.IsNullOrEmpty(SB_CWBB_GY_15Ls_2[i].ZJ))
                            {
                                listM_SMALLZNBS_JSXMsk[i].ZJ = SB_CWBB_GY_15Ls_2[i].ZJ;
                            }
                            // Each refreshed entry is marked Modified. Entries past the server
                            // count keep whatever state they had before.
                            listM_SMALLZNBS_JSXMsk[i].BES = BaseEntity.BaseEntityState.Modified;
                        }
                    }
                    #endregion
                }
                #endregion
                // The dictionary holds the main-table grid, the four sub-table grids, and the JMS,
                // MS and 调存 grids, plus the two M_SMALLZNBS grids when pageStatus is 1.
                return listReport;
            }
            catch (Exception ex)
            {
                // Any exception from the fetches, template parsing, dictionary lookups or indexing
                // is passed on to the caller. No partial dictionary is returned.
                throw ex;
            }
        }
    }
}
