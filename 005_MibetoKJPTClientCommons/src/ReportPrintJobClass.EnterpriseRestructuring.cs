/*
 * Builds print-preview sheets for an enterprise restructuring report. Each non-deleted row of the
 * supplied grid whose sub-grids can be found yields a summary sheet, plus up to five section
 * sheets chosen by check marks in the summary's second grid. Every sheet follows the same
 * sequence: set bbmb.ZJ to a fixed template key, load that template's RDLC stream into
 * dReportStream, build header cells, add body cells from grids, adjust widths, cell positions and
 * borders, fill typed DataTables, then register a PrintPreviewEntity in listReport. The shared
 * static fields _curEntity and dicLondingReportsMainSecend decide whether sub-grids are fetched
 * anew or read from a cache. bbmb.ZJ is overwritten during each row and put back at the row's end.
 */
using Mibeto.KJPT.Client.Commons.PrintWindow;
using static Mibeto.KJPT.Client.Commons.PrintWindow.ReportDataSet;
using Mibeto.KJPT.Client.Server;
using Mibeto.KJPT.Client.Server.MibetoService;
using MibetoService = Mibeto.KJPT.Client.Server.MibetoService;
using Mibeto.KJPT.ClientEntity;
using Mibeto.KJPT.ClientEntity.GeneralEntity;
using Mibeto.KJPT.ClientEntity.GeneralEntity.MyClasses;
using Mibeto.KJPT.Exceptions;
using Microsoft.Reporting.WinForms;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.IO;
using System.Linq;
using System.Windows.Forms;

namespace Mibeto.KJPT.Client.Commons
{
    /// <summary>
    /// 报表打印
    /// </summary>
    public static partial class ReportPrintJobClass
    {
        #region 企业重组所得税特殊性税务处理报告表

        /// <summary>
        /// 企业重组所得税特殊性税务处理报告表
        /// </summary>
        /// <returns></returns>
        static Dictionary<string, PrintPreviewEntity> Print_SDSNBA_QYCZSDSTSXSWCLBGB(MibetoService.SB_BBMBEntity bbmb, ReportDataGrid<MibetoService.SB_MBBEntity> rdg, Dictionary<string, PrintPreviewEntity> listReport, Dictionary<string, MemoryStream> dReportStream)
        {
            // Fills listReport and dReportStream in place and returns listReport itself; both
            // dictionaries are keyed by sheet name. A null rdg, or one with no rows, leaves both
            // dictionaries untouched.
            try
            {
                #region body取数数据

                // Kept because every section below overwrites bbmb.ZJ with its own template key;
                // the value is put back after each row, so the caller and the next row see the
                // original key.
                String bbmbzj = bbmb.ZJ;
                // A null grid or one with no rows skips all work, and listReport comes back
                // unchanged.
                if (rdg != null && rdg.DataSource.Count > 0)
                {
                    // This first instance is replaced for every row inside the loop.
                    Dictionary<string, ReportDataGrid<MibetoService.SB_MBBEntity>> dReports = new Dictionary<string, ReportDataGrid<SB_MBBEntity>>();
                    // Rows marked Deleted are dropped, so they produce no sheets and do not
                    // advance the sheet counter k.
                    var dataSource = rdg.DataSource.Where(p => p.BES != MibetoService.BaseEntity.BaseEntityState.Deleted).ToList();
                    if (dataSource != null)
                    {
                        // Suffix appended to every sheet name of a row. For example, the first
                        // printed row yields "企业重组所得税特殊性税务处理报告表1", and its section sheets also end
                        // in 1; the second printed row ends in 2. The counter grows only for rows
                        // whose sub-grids were found, so skipped rows leave no gap.
                        int k = 1;
                        foreach (var item in dataSource)
                        {
                            // A new map per row keeps one row's sub-grids apart from the next;
                            // reusing one map would make Add throw on the repeated IDs.
                            dReports = new Dictionary<string, ReportDataGrid<SB_MBBEntity>>();

                            // Stays empty when neither source supplies data, which causes the row
                            // to be skipped below.
                            Dictionary<string, Dictionary<object, object>> dicLondingReportsMain = new Dictionary<string, Dictionary<object, object>>();
                            // With no current entity, the sub-grids are requested through
                            // ReportRecombineClass using the row key and "1". Otherwise they come
                            // from the shared cache.
                            if (_curEntity == null)
                            {
                                dicLondingReportsMain = Mibeto.KJPT.Client.Commons.ReportRecombineClass.RecombineGetReport(item.ZJ, "1");
                            }
                            else if (dicLondingReportsMainSecend.ContainsKey(item.ZJ))
                            {
                                // The cache is keyed by the row key; a row absent from it keeps
                                // the empty map and is skipped.
                                dicLondingReportsMain = dicLondingReportsMainSecend[item.ZJ];
                            }

                            // Rows with a null or empty result produce no sheet, leave bbmb.ZJ
                            // untouched and do not advance k.
                            if (dicLondingReportsMain != null && dicLondingReportsMain.Count != 0)
                            {
                                if (dicLondingReportsMain != null)
                                {
                                    // Flattens the nested result. The outer key is the sub-grid ID
                                    // used by the fixed lookups below, and the inner entries hold
                                    // the grids.
                                    foreach (var keyvaldt1 in dicLondingReportsMain)
                                    {
                                        string bdID = keyvaldt1.Key;

                                        // Every inner entry is added under the same outer key, so
                                        // each inner dictionary must hold at most one entry; a
                                        // second entry makes Add throw ArgumentException.
                                        foreach (var keyvaldt in keyvaldt1.Value)
                                        {
                                            // The as-cast stores null rather than throwing when a
                                            // value is of another type; such a null only fails
                                            // later, when that grid is read.
                                            var rdg1 = keyvaldt.Value as ReportDataGrid<MibetoService.SB_MBBEntity>;

                                            dReports.Add(bdID, rdg1);
                                        }
                                    }
                                }


                                #region 取数



                                // Template key for the summary sheet. Every call below that
                                // receives bbmb works against this key until the next section
                                // changes it.
                                bbmb.ZJ = "Seaf9983e8a64b4cb6baf7aad957446f";

                                // Each of these fixed sub-grid IDs must be present in dReports; a
                                // missing one raises KeyNotFoundException and ends the whole call
                                // through the catch. The four grids become body parts 1 to 4, and
                                // grid 2 also decides which sections follow.
                                var rdg_QYCZ_ZB_1 = dReports["525bd7f5897149beb9abb532393a8b09"];
                                var rdg_QYCZ_ZB_2 = dReports["15c0aa8738324ad3b132828c67d73ad0"];
                                var rdg_QYCZ_ZB_3 = dReports["16d2a6974a10480c8444562eaf1626dd"];
                                var rdg_QYCZ_ZB_4 = dReports["c41def5b728442f99901079df6e17508"];

                                string path = "";
                                string fileName = "";

                                // Resolved after ZJ is set, so it points at the summary template,
                                // not at the caller's template.
                                path = getReportPrintSourcePath(bbmb);
                                // This name is the key in both dReportStream and listReport.
                                fileName = "企业重组所得税特殊性税务处理报告表" + k;

                                // An existing stream under this name is replaced by a freshly
                                // loaded template. A repeated print therefore starts from an
                                // unmodified RDLC, not from one already changed by the width,
                                // location and border steps.
                                if (!dReportStream.ContainsKey(fileName))
                                {
                                    dReportStream.Add(fileName, PrintCommon.GetRdlc(path));
                                }
                                else
                                {
                                    dReportStream[fileName] = PrintCommon.GetRdlc(path);
                                }

                                // Starts the cell list with header cells for the current template.
                                // Each later step takes the list and returns it, so every
                                // assignment must feed the next one in order.
                                var CellEntities = ReportPrinthead(bbmb);

                                // 报表主表头列表
                                   RDLC_6LDataTable rDLC_6L = new RDLC_6LDataTable();

                                #region 设置报表数据

                                // The last argument numbers the grid within the "QYCZ_ZB" section
                                // (1 to 4) and must match the order of the four grids.
                                CellEntities = setReportPrintDataBODY(bbmb, CellEntities, rdg_QYCZ_ZB_1, "QYCZ_ZB", 1);
                                CellEntities = setReportPrintDataBODY(bbmb, CellEntities, rdg_QYCZ_ZB_2, "QYCZ_ZB", 2);
                                CellEntities = setReportPrintDataBODY(bbmb, CellEntities, rdg_QYCZ_ZB_3, "QYCZ_ZB", 3);
                                CellEntities = setReportPrintDataBODY(bbmb, CellEntities, rdg_QYCZ_ZB_4, "QYCZ_ZB", 4);

                                // Widths are derived from the template selected by bbmb.ZJ and
                                // then written into the stream registered under fileName.
                                var listWidth = setReportPrintWidth(bbmb);

                                ReportSetRdlcWidth(dReportStream, path, listWidth, fileName);

                                // The location and border steps receive path and dReportStream
                                // rather than fileName.
                                ReportSetCellLocation(bbmb, path, dReportStream);

                                ReportSetCellBorderStyle(bbmb, path, dReportStream);

                                // The summary binds a single typed table, rDLC_6L; nothing loads
                                // rows into it before this point.
                                DataSet myDS = new System.Data.DataSet();
                                myDS.Tables.Add(rDLC_6L);

                                // Takes the DataSet and the accumulated cells and returns the
                                // final cell list that is stored with the sheet.
                                CellEntities = setReportPrintData(bbmb, myDS, CellEntities);
                                #endregion

                                // Add throws ArgumentException if listReport already holds this
                                // name, so the dictionary passed in must not already contain
                                // sheets with the same names and numbers.
                                listReport.Add(fileName, new PrintPreviewEntity() { ReportPath = path, CellEntities = CellEntities, ReportName = fileName });

                                #region  债务重组
                                // Row index 2 of the summary's second grid controls the debt
                                // restructuring (债务重组) sheet. A column counts as checked when it
                                // is exactly "True" or contains ☑. Any column reached past a
                                // non-"True" value must be non-null, or Contains throws. All five
                                // section checks run for every printed row, so this grid needs at
                                // least seven rows.
                                if (rdg_QYCZ_ZB_2.DataSource[2].L3 == "True" || rdg_QYCZ_ZB_2.DataSource[2].L3.Contains("☑") || rdg_QYCZ_ZB_2.DataSource[2].L4 == "True" || rdg_QYCZ_ZB_2.DataSource[2].L4.Contains("☑"))
                                {
                                    // Switches the template key, so path, header, widths and
                                    // getShowReportPrintData below all target this section's
                                    // template.
                                    bbmb.ZJ = "S87379767e884a3d9765a7e3f490aa4d";//QYCZ_ZWCZ
                                    // Of these five sub-grids, grids 2 and 3 become typed tables,
                                    // and grids 1, 4 and 5 become body parts 1 to 3.
                                    var rdg_QYCZ_ZWCZ_1 = dReports["225354b6e29040f080c8d58a6e20c003"];//SB_QYCZ_ZWCZ_a
                                    var rdg_QYCZ_ZWCZ_2 = dReports["910ad1030641412297bcfd0365075700"];//SB_QYCZ_ZWCZ_b
                                    var rdg_QYCZ_ZWCZ_3 = dReports["68f3c32bc2e149e9a6123fa2f3cc4b75"];//SB_QYCZ_ZWCZ_c
                                    var rdg_QYCZ_ZWCZ_4 = dReports["baedeb4f229443769921d16cbd6e5b63"];//SB_QYCZ_ZWCZ_d
                                    var rdg_QYCZ_ZWCZ_5 = dReports["80b9950480b8426cad213b4475879589"];//SB_QYCZ_ZWCZ_e

                                    // path and fileName are reused from the summary sheet and
                                    // overwritten here.
                                    path = "";
                                    fileName = "";

                                    path = getReportPrintSourcePath(bbmb);
                                    // For the first printed row this gives
                                    // "企业重组所得税特殊性税务处理报告表(债务重组)1".
                                    fileName = "企业重组所得税特殊性税务处理报告表(债务重组)" + k;

                                    if (!dReportStream.ContainsKey(fileName))
                                    {
                                        dReportStream.Add(fileName, PrintCommon.GetRdlc(path));
                                    }
                                    else
                                    {
                                        dReportStream[fileName] = PrintCommon.GetRdlc(path);
                                    }

                                    // The summary's cell list is replaced, not extended, so this
                                    // sheet starts from its own header cells.
                                    CellEntities = ReportPrinthead(bbmb);
                                    // 报表主表头列表
                                    RDLC_3LDataTable rDLC_3L = new RDLC_3LDataTable();
                                    // rDLC_3L receives grid 2 and rDLC_4L receives grid 3 through
                                    // getShowReportPrintData.
                                    RDLC_4LDataTable rDLC_4L = new RDLC_4LDataTable();

                                    #region 设置报表数据

                                    // Passed by ref, so whatever table the method leaves in the
                                    // variable is the one added to myDS below.
                                    getShowReportPrintData(ref rDLC_3L, bbmb.ZJ, rdg_QYCZ_ZWCZ_2);
                                    getShowReportPrintData(ref rDLC_4L, bbmb.ZJ, rdg_QYCZ_ZWCZ_3);

                                    // Body parts are numbered by call order, not by grid suffix:
                                    // grid 4 is part 2 and grid 5 is part 3.
                                    CellEntities = setReportPrintDataBODY(bbmb, CellEntities, rdg_QYCZ_ZWCZ_1, "QYCZ_ZWCZ", 1);
                                    CellEntities = setReportPrintDataBODY(bbmb, CellEntities, rdg_QYCZ_ZWCZ_4, "QYCZ_ZWCZ", 2);
                                    CellEntities = setReportPrintDataBODY(bbmb, CellEntities, rdg_QYCZ_ZWCZ_5, "QYCZ_ZWCZ", 3);


                                    // Recomputed because bbmb.ZJ now selects the debt
                                    // restructuring template.
                                    listWidth = setReportPrintWidth(bbmb);

                                    ReportSetRdlcWidth(dReportStream, path, listWidth, fileName);

                                    ReportSetCellLocation(bbmb, path, dReportStream);

                                    ReportSetCellBorderStyle(bbmb, path, dReportStream);

                                    // A new DataSet per sheet, so each sheet binds only its own
                                    // tables.
                                    myDS = new System.Data.DataSet();
                                    myDS.Tables.Add(rDLC_3L);
                                    myDS.Tables.Add(rDLC_4L);


                                    CellEntities = setReportPrintData(bbmb, myDS, CellEntities);
                                    #endregion

                                    // Within a row, sheets are added in a fixed order: summary,
                                    // debt restructuring, share acquisition, asset acquisition,
                                    // merger, division. Each section sheet is added only when its
                                    // row is checked.
                                    listReport.Add(fileName, new PrintPreviewEntity() { ReportPath = path, CellEntities = CellEntities, ReportName = fileName });
                                }
                                #endregion

                                #region  股权收购
                                // The share acquisition (股权收购) sheet uses row index 3 and, unlike
                                // debt restructuring, also accepts a check in L5. The same
                                // non-null rule applies to each column reached.
                                if (rdg_QYCZ_ZB_2.DataSource[3].L3 == "True" || rdg_QYCZ_ZB_2.DataSource[3].L3.Contains("☑") || rdg_QYCZ_ZB_2.DataSource[3].L4 == "True" || rdg_QYCZ_ZB_2.DataSource[3].L4.Contains("☑") || rdg_QYCZ_ZB_2.DataSource[3].L5 == "True" || rdg_QYCZ_ZB_2.DataSource[3].L5.Contains("☑"))
                                {
                                    bbmb.ZJ = "S5003ba91d4c446b853ceebfcc9ffbd5";//QYCZ_GQSG
                                    // Of these nine sub-grids, grids 2, 3, 4, 8 and 9 load typed
                                    // tables, and grids 1, 5, 6 and 7 supply body parts 1 to 4.
                                    var rdg_QYCZ_GQSG_1 = dReports["abdeec8e592d4966b667095282507f09"];
                                    var rdg_QYCZ_GQSG_2 = dReports["f37584ba84d44fc1bcc0ea04d082ba83"];
                                    var rdg_QYCZ_GQSG_3 = dReports["417587ca15844d3682f97ffa85a6655f"];
                                    var rdg_QYCZ_GQSG_4 = dReports["faa8127cfad14194a1b9a1648195575d"];
                                    var rdg_QYCZ_GQSG_5 = dReports["aa551bfa2153488a934cb8f9733416fe"];
                                    var rdg_QYCZ_GQSG_6 = dReports["ef9fa7353ab441ccac827533e62fd958"];
                                    var rdg_QYCZ_GQSG_7 = dReports["9baca0ad603445f88434f869efed2585"];
                                    var rdg_QYCZ_GQSG_8 = dReports["1366d7f30a0f45c782ca34544a38becc"];
                                    var rdg_QYCZ_GQSG_9 = dReports["958f794c42634bbeb5beed37fb83ee8d"];

                                    path = "";
                                    fileName = "";

                                    // Stream handling matches the summary: a name already present
                                    // gets a freshly loaded template.
                                    path = getReportPrintSourcePath(bbmb);
                                    fileName = "企业重组所得税特殊性税务处理报告表(股权收购)" + k;

                                    if (!dReportStream.ContainsKey(fileName))
                                    {
                                        dReportStream.Add(fileName, PrintCommon.GetRdlc(path));
                                    }
                                    else
                                    {
                                        dReportStream[fileName] = PrintCommon.GetRdlc(path);
                                    }

                                    CellEntities = ReportPrinthead(bbmb);
                                    // 报表主表头列表
                                    RDLC_5LDataTable rDLC_5L = new RDLC_5LDataTable();
                                    // Named rDLC_6L1 because rDLC_6L is already declared in the
                                    // enclosing block for the summary, and C# does not allow a
                                    // nested block to reuse that name.
                                    RDLC_6LDataTable rDLC_6L1 = new RDLC_6LDataTable();
                                    RDLC_4LDataTable rDLC_4L = new RDLC_4LDataTable();
                                    RDLC_7LDataTable rDLC_7L = new RDLC_7LDataTable();
                                    RDLC_8LDataTable rDLC_8L = new RDLC_8LDataTable();

                                    #region 设置报表数据

                                    // Tables are not paired in grid order: grid 8 fills rDLC_7L
                                    // and grid 9 fills rDLC_8L.
                                    getShowReportPrintData(ref rDLC_5L, bbmb.ZJ, rdg_QYCZ_GQSG_2);
                                    getShowReportPrintData(ref rDLC_6L1, bbmb.ZJ, rdg_QYCZ_GQSG_3);
                                    getShowReportPrintData(ref rDLC_4L, bbmb.ZJ, rdg_QYCZ_GQSG_4);
                                    getShowReportPrintData(ref rDLC_7L, bbmb.ZJ, rdg_QYCZ_GQSG_8);
                                    getShowReportPrintData(ref rDLC_8L, bbmb.ZJ, rdg_QYCZ_GQSG_9);

                                    // Body parts 1 to 4 come from grids 1, 5, 6 and 7 in that
                                    // order.
                                    CellEntities = setReportPrintDataBODY(bbmb, CellEntities, rdg_QYCZ_GQSG_1, "QYCZ_GQSG", 1);
                                    CellEntities = setReportPrintDataBODY(bbmb, CellEntities, rdg_QYCZ_GQSG_5, "QYCZ_GQSG", 2);
                                    CellEntities = setReportPrintDataBODY(bbmb, CellEntities, rdg_QYCZ_GQSG_6, "QYCZ_GQSG", 3);
                                    CellEntities = setReportPrintDataBODY(bbmb, CellEntities, rdg_QYCZ_GQSG_7, "QYCZ_GQSG", 4);


                                    listWidth = setReportPrintWidth(bbmb);


                                    ReportSetRdlcWidth(dReportStream, path, listWidth, fileName);

                                    ReportSetCellLocation(bbmb, path, dReportStream);

                                    ReportSetCellBorderStyle(bbmb, path, dReportStream);

                                    myDS = new System.Data.DataSet();
                                    // Every table loaded above has to be added here, or its rows
                                    // never reach setReportPrintData.
                                    myDS.Tables.Add(rDLC_5L);
                                    myDS.Tables.Add(rDLC_6L1);
                                    myDS.Tables.Add(rDLC_4L);
                                    myDS.Tables.Add(rDLC_7L);
                                    myDS.Tables.Add(rDLC_8L);

                                    CellEntities = setReportPrintData(bbmb, myDS, CellEntities);
                                    #endregion

                                    // For the second printed row the name is
                                    // "企业重组所得税特殊性税务处理报告表(股权收购)2".
                                    listReport.Add(fileName, new PrintPreviewEntity() { ReportPath = path, CellEntities = CellEntities, ReportName = fileName });
                                }
                                #endregion

                                #region  资产收购
                                // The asset acquisition (资产收购) sheet uses row index 4 and checks
                                // only L3 and L4.
                                if (rdg_QYCZ_ZB_2.DataSource[4].L3 == "True" || rdg_QYCZ_ZB_2.DataSource[4].L3.Contains("☑") || rdg_QYCZ_ZB_2.DataSource[4].L4 == "True" || rdg_QYCZ_ZB_2.DataSource[4].L4.Contains("☑"))
                                {
                                    bbmb.ZJ = "Sb8612e940ad4c819075b3d1a92e5c74";//QYCZ_ZCSG
                                    // Of these seven sub-grids, grids 2 to 6 load typed tables,
                                    // and grids 1 and 7 supply body parts 1 and 2.
                                    var rdg_QYCZ_ZCSG_1 = dReports["416d1e74d6cd4d64af0dbbcfe13ab740"];
                                    var rdg_QYCZ_ZCSG_2 = dReports["079bd2f276774f73984a6d0cfd5dc667"];
                                    var rdg_QYCZ_ZCSG_3 = dReports["be453bf1512b4cb3bf4dae27f997acc2"];
                                    var rdg_QYCZ_ZCSG_4 = dReports["a1ec39a758674362b69bfd447a0770ea"];
                                    var rdg_QYCZ_ZCSG_5 = dReports["a0ec75660886449891f578eb5e32a183"];
                                    var rdg_QYCZ_ZCSG_6 = dReports["94118f1c05f84e53a3e2f9f3387fe621"];
                                    var rdg_QYCZ_ZCSG_7 = dReports["1c8ee1ef99a740879a2c402722688220"];

                                    path = "";
                                    fileName = "";

                                    path = getReportPrintSourcePath(bbmb);
                                    fileName = "企业重组所得税特殊性税务处理报告表(资产收购)" + k;

                                    if (!dReportStream.ContainsKey(fileName))
                                    {
                                        dReportStream.Add(fileName, PrintCommon.GetRdlc(path));
                                    }
                                    else
                                    {
                                        dReportStream[fileName] = PrintCommon.GetRdlc(path);
                                    }

                                    CellEntities = ReportPrinthead(bbmb);
                                    // 报表主表头列表
                                    RDLC_5LDataTable rDLC_5L = new RDLC_5LDataTable();
                                    RDLC_3LDataTable rDLC_3L = new RDLC_3LDataTable();
                                    RDLC_6LDataTable rDLC_6L1 = new RDLC_6LDataTable();
                                    RDLC_7LDataTable rDLC_7L = new RDLC_7LDataTable();
                                    RDLC_4LDataTable rDLC_4L = new RDLC_4LDataTable();

                                    #region 设置报表数据

                                    // The pairing crosses over: grid 5 fills rDLC_6L1 and grid 4
                                    // fills rDLC_7L.
                                    getShowReportPrintData(ref rDLC_5L, bbmb.ZJ, rdg_QYCZ_ZCSG_2);
                                    getShowReportPrintData(ref rDLC_3L, bbmb.ZJ, rdg_QYCZ_ZCSG_3);
                                    getShowReportPrintData(ref rDLC_6L1, bbmb.ZJ, rdg_QYCZ_ZCSG_5);
                                    getShowReportPrintData(ref rDLC_7L, bbmb.ZJ, rdg_QYCZ_ZCSG_4);
                                    getShowReportPrintData(ref rDLC_4L, bbmb.ZJ, rdg_QYCZ_ZCSG_6);

                                    CellEntities = setReportPrintDataBODY(bbmb, CellEntities, rdg_QYCZ_ZCSG_1, "QYCZ_ZCSG", 1);
                                    CellEntities = setReportPrintDataBODY(bbmb, CellEntities, rdg_QYCZ_ZCSG_7, "QYCZ_ZCSG", 2);

                                    listWidth = setReportPrintWidth(bbmb);

                                    ReportSetRdlcWidth(dReportStream, path, listWidth, fileName);

                                    ReportSetCellLocation(bbmb, path, dReportStream);

                                    ReportSetCellBorderStyle(bbmb, path, dReportStream);

                                    // Tables are added as rDLC_5L, rDLC_3L, rDLC_6L1, rDLC_7L,
                                    // rDLC_4L, matching the fill order above.
                                    myDS = new System.Data.DataSet();
                                    myDS.Tables.Add(rDLC_5L);
                                    myDS.Tables.Add(rDLC_3L);
                                    myDS.Tables.Add(rDLC_6L1);
                                    myDS.Tables.Add(rDLC_7L);
                                    myDS.Tables.Add(rDLC_4L);

                                    CellEntities = setReportPrintData(bbmb, myDS, CellEntities);
                                    #endregion

                                    listReport.Add(fileName, new PrintPreviewEntity() { ReportPath = path, CellEntities = CellEntities, ReportName = fileName });
                                }
                                #endregion

                                #region  企业合并
                                // The merger (企业合并) sheet uses row index 5 and checks L3, L4 and
                                // L5.
                                if (rdg_QYCZ_ZB_2.DataSource[5].L3 == "True" || rdg_QYCZ_ZB_2.DataSource[5].L3.Contains("☑") || rdg_QYCZ_ZB_2.DataSource[5].L4 == "True" || rdg_QYCZ_ZB_2.DataSource[5].L4.Contains("☑") || rdg_QYCZ_ZB_2.DataSource[5].L5 == "True" || rdg_QYCZ_ZB_2.DataSource[5].L5.Contains("☑"))
                                {
                                    bbmb.ZJ = "S9a96271f32e4d41bfb96714bd05c5f8";//QYCZ_HB
                                    // Of these five sub-grids, grids 2, 3 and 5 load typed tables,
                                    // and grids 1 and 4 supply body parts 1 and 2.
                                    var rdg_QYCZ_HB_1 = dReports["b7c70e4c548a4d718030787effba35dc"];
                                    var rdg_QYCZ_HB_2 = dReports["88dd86f2e4084785ab277a106342b7b8"];
                                    var rdg_QYCZ_HB_3 = dReports["0ad3e3244ffe4b729b8fa79234fd91c1"];
                                    var rdg_QYCZ_HB_4 = dReports["3970c039ec1c43d7a4f0bcf4c3c70272"];
                                    var rdg_QYCZ_HB_5 = dReports["135cb6b69e18489ab3fa02af539267c7"];

                                    path = "";
                                    fileName = "";

                                    path = getReportPrintSourcePath(bbmb);
                                    fileName = "企业重组所得税特殊性税务处理报告表(企业合并)" + k;

                                    if (!dReportStream.ContainsKey(fileName))
                                    {
                                        dReportStream.Add(fileName, PrintCommon.GetRdlc(path));
                                    }
                                    else
                                    {
                                        dReportStream[fileName] = PrintCommon.GetRdlc(path);
                                    }

                                    CellEntities = ReportPrinthead(bbmb);
                                    // 报表主表头列表
                                    RDLC_3LDataTable rDLC_3L = new RDLC_3LDataTable();
                                    RDLC_4LDataTable rDLC_4L1 = new RDLC_4LDataTable();
                                    RDLC_5LDataTable rDLC_5L = new RDLC_5LDataTable();

                                    #region 设置报表数据

                                    // Grid 5, not grid 4, fills rDLC_5L; grid 4 is used as body
                                    // part 2.
                                    getShowReportPrintData(ref rDLC_3L, bbmb.ZJ, rdg_QYCZ_HB_2);
                                    getShowReportPrintData(ref rDLC_4L1, bbmb.ZJ, rdg_QYCZ_HB_3);
                                    getShowReportPrintData(ref rDLC_5L, bbmb.ZJ, rdg_QYCZ_HB_5);

                                    CellEntities = setReportPrintDataBODY(bbmb, CellEntities, rdg_QYCZ_HB_1, "QYCZ_HB", 1);
                                    CellEntities = setReportPrintDataBODY(bbmb, CellEntities, rdg_QYCZ_HB_4, "QYCZ_HB", 2);

                                    listWidth = setReportPrintWidth(bbmb);

                                    ReportSetRdlcWidth(dReportStream, path, listWidth, fileName);

                                    ReportSetCellLocation(bbmb, path, dReportStream);

                                    ReportSetCellBorderStyle(bbmb, path, dReportStream);

                                    myDS = new System.Data.DataSet();
                                    myDS.Tables.Add(rDLC_3L);
                                    myDS.Tables.Add(rDLC_4L1);
                                    myDS.Tables.Add(rDLC_5L);

                                    CellEntities = setReportPrintData(bbmb, myDS, CellEntities);
                                    #endregion

                                    listReport.Add(fileName, new PrintPreviewEntity() { ReportPath = path, CellEntities = CellEntities, ReportName = fileName });
                                }
                                #endregion

                                #region  企业分立
                                // The division (企业分立) sheet uses row index 6 and checks L3, L4 and
                                // L5; this is the highest row index read.
                                if (rdg_QYCZ_ZB_2.DataSource[6].L3 == "True" || rdg_QYCZ_ZB_2.DataSource[6].L3.Contains("☑") || rdg_QYCZ_ZB_2.DataSource[6].L4 == "True" || rdg_QYCZ_ZB_2.DataSource[6].L4.Contains("☑") || rdg_QYCZ_ZB_2.DataSource[6].L5 == "True" || rdg_QYCZ_ZB_2.DataSource[6].L5.Contains("☑"))
                                {
                                    // Of these six sub-grids, grids 3, 4 and 6 load typed tables,
                                    // and grids 1, 2 and 5 supply body parts 1 to 3.
                                    bbmb.ZJ = "S0cadc8b17ec4c0b8acbb78514cb6d77";//QYCZ_FL
                                    var rdg_QYCZ_FL_1 = dReports["f9155825b32d402facfeffe611bb80e3"];
                                    var rdg_QYCZ_FL_2 = dReports["b4b67192ce724ceca2e0cb23f2cfd498"];
                                    var rdg_QYCZ_FL_3 = dReports["aca193a8b1e048f1903aff8e891ea82a"];
                                    var rdg_QYCZ_FL_4 = dReports["bfe0a24690184ad2a2d8dee005a73c2b"];
                                    var rdg_QYCZ_FL_5 = dReports["e44d31b7160d49cd92a6169ccd246f2d"];
                                    var rdg_QYCZ_FL_6 = dReports["b0a703c409c44dc48ac38d7f30c4a7f8"];

                                    path = "";
                                    fileName = "";

                                    path = getReportPrintSourcePath(bbmb);
                                    fileName = "企业重组所得税特殊性税务处理报告表(企业分立)" + k;

                                    if (!dReportStream.ContainsKey(fileName))
                                    {
                                        dReportStream.Add(fileName, PrintCommon.GetRdlc(path));
                                    }
                                    else
                                    {
                                        dReportStream[fileName] = PrintCommon.GetRdlc(path);
                                    }

                                    CellEntities = ReportPrinthead(bbmb);
                                    // 报表主表头列表
                                    rDLC_6L = new RDLC_6LDataTable();
                                    // Unlike the other sections, this one points the summary's
                                    // rDLC_6L variable at a new table just above. The summary's
                                    // DataSet keeps its own instance, and this sheet gets a fresh
                                    // one, since a DataTable can belong to only one DataSet.
                                    RDLC_9LDataTable rDLC_9L = new RDLC_9LDataTable();
                                    RDLC_4LDataTable rDLC_4L1 = new RDLC_4LDataTable();

                                    #region 设置报表数据

                                    // Grid 3 fills the reassigned rDLC_6L, grid 4 fills rDLC_9L
                                    // and grid 6 fills rDLC_4L1.
                                    getShowReportPrintData(ref rDLC_6L, bbmb.ZJ, rdg_QYCZ_FL_3);
                                    getShowReportPrintData(ref rDLC_9L, bbmb.ZJ, rdg_QYCZ_FL_4);
                                    getShowReportPrintData(ref rDLC_4L1, bbmb.ZJ, rdg_QYCZ_FL_6);

                                    CellEntities = setReportPrintDataBODY(bbmb, CellEntities, rdg_QYCZ_FL_1, "QYCZ_FL", 1);
                                    CellEntities = setReportPrintDataBODY(bbmb, CellEntities, rdg_QYCZ_FL_2, "QYCZ_FL", 2);
                                    CellEntities = setReportPrintDataBODY(bbmb, CellEntities, rdg_QYCZ_FL_5, "QYCZ_FL", 3);

                                    listWidth = setReportPrintWidth(bbmb);

                                    ReportSetRdlcWidth(dReportStream, path, listWidth, fileName);

                                    ReportSetCellLocation(bbmb, path, dReportStream);

                                    ReportSetCellBorderStyle(bbmb, path, dReportStream);

                                    myDS = new System.Data.DataSet();
                                    myDS.Tables.Add(rDLC_6L);
                                    myDS.Tables.Add(rDLC_9L);
                                    myDS.Tables.Add(rDLC_4L1);

                                    CellEntities = setReportPrintData(bbmb, myDS, CellEntities);
                                    #endregion

                                    listReport.Add(fileName, new PrintPreviewEntity() { ReportPath = path, CellEntities = CellEntities, ReportName = fileName });
                                }
                                #endregion
                                #endregion

                                // Advanced only after all of a row's sheets are built, so the next
                                // printed row's names carry the next suffix.
                                k = k + 1;

                                // Restores the caller's template key before the next row. Rows
                                // skipped at the data check never changed it.
                                bbmb.ZJ = bbmbzj;
                            }
                        }
                    }
                }
                #endregion

                // The same dictionary that was passed in, now holding every sheet built by this
                // call.
                return listReport;
            }
            catch (Exception ex)
            {
                // Any failure, such as a missing sub-grid ID or a too-short grid, goes back to the
                // caller. Sheets and streams added before the failure remain in listReport and
                // dReportStream.
                throw ex;
            }
        }
        #endregion

    }
}
