/*
 * Loads the saved rows of one record, identified by this._CZWDBH, from the service and turns them
 * into editable report grids. Each sheet (QTZB, QTFB1, QTFB2, QTFB3, QTFB4) follows the same path.
 * The service rows are fetched, template rows are parsed from that sheet's MBNR in dTemplate, and
 * the fetched values are copied onto the template rows by position. ReportHelper.GenerateForm then
 * builds the grid. A sixth grid for the JMSBMXModelName sheet comes from ReportCommon. All grids
 * are returned in one dictionary keyed by sheet code. dTemplate must contain every sheet key, and
 * the shared ReportHelper.dLoadingReports collection is cleared before any grid is built.
 */
using Mibeto.KJPT.Client.MibetoService;
using Mibeto.KJPT.ClientBLL;
using Mibeto.KJPT.ClientEntity;
using ICSharpCode.SharpZipLib.Zip;
using Microsoft.Win32;
using PTALib;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
namespace Mibeto.KJPT.Client
{
    /// <summary>
    /// UCOther.xaml 交互逻辑
    /// </summary>
    public partial class UCOther : UserControl
    {
        #region 非继承方法

        /// <summary>
        /// 从数据库加载报表数据
        /// </summary>
        private Dictionary<string, object> ReportLoadingFromOracle(bool IsReadOnly, Dictionary<string, UC_SB_BBMBEntity> dTemplate)
        {
            // The whole load is one unit: any failure in any of the six sheets leaves the method
            // through the catch below, and the caller never gets a partly filled dictionary.
            try
            {
                // Empties the shared static collection at the start of each load, before any grid
                // is generated, so nothing collected there by an earlier call is carried into this
                // one.
                ReportHelper.dLoadingReports.Clear();

                // Result keyed by sheet code. Dictionary.Add throws on a duplicate key, so a
                // JMSBMXModelName equal to one of the five fixed codes would make the final Add
                // fail.
                Dictionary<String, Object> dreports = new Dictionary<string, object>();

                // Queries the service with an entity whose only filled field is CZWDBH, the
                // current record number. The result may be null, which is handled just below.
                List<MibetoService.SB_XFS_QTZBEntity> QTZB = this.ScreenSB_XFS_QTZB(new Mibeto.KJPT.Client.MibetoService.SB_XFS_QTZBEntity() { CZWDBH = this._CZWDBH });

                // Parses the template rows for this sheet from its MBNR text. dTemplate["QTZB"]
                // throws KeyNotFoundException if the caller's dictionary lacks that key. These
                // template rows are what the grid shows when nothing was saved.
                var QTZB_ClientPlugIn = ReportHelper.GetTemplate<ClientEntity.QTZBEntity>("QTZB", dTemplate["QTZB"].MBNR);

                // A null result skips the overlay entirely, so the grid is generated from the
                // untouched template rows.
                if (QTZB != null)
                {
                    // The overlay is positional: service row i fills template row i, with no
                    // matching by key or item code. For that reason the template must already hold
                    // at least as many rows as the service returns, because nothing is appended
                    // for this sheet (compare QTFB3).
                    for (int i = 0; i < QTZB.Count; i++)
                    {
                        // ZJ is copied only when non-empty, so a null or empty service key leaves
                        // whatever ZJ the template row already had.
                        if (!string.IsNullOrEmpty(QTZB[i].ZJ))
                        {
                            QTZB_ClientPlugIn[i].ZJ = QTZB[i].ZJ;
                        }
                        // Each numeric column follows the same rule: a null service value leaves
                        // the template cell as it is, and a present value is stored as text via
                        // ToString. For example, a DZSL of 13.5 becomes "13.5", formatted by the
                        // current culture.
                        if (QTZB[i].DZSL != null)
                        {
                            QTZB_ClientPlugIn[i].DZSL = QTZB[i].DZSL.ToString();
                        }
                        if (QTZB[i].BLSLS != null)
                        {
                            QTZB_ClientPlugIn[i].BLSLS = QTZB[i].BLSLS.ToString();
                        }
                        if (QTZB[i].XSSL != null)
                        {
                            QTZB_ClientPlugIn[i].XSSL = QTZB[i].XSSL.ToString();
                        }
                        if (QTZB[i].XSE != null)
                        {
                            QTZB_ClientPlugIn[i].XSE = QTZB[i].XSE.ToString();
                        }
                        if (QTZB[i].YNSE != null)
                        {
                            QTZB_ClientPlugIn[i].YNSE = QTZB[i].YNSE.ToString();
                        }
                        // Unlike the other columns, BBXMBM is copied without a null check, so a
                        // null from the service overwrites the template's value.
                        QTZB_ClientPlugIn[i].BBXMBM = QTZB[i].BBXMBM;
                        // Set after all field assignments, so every overlaid row ends in the
                        // Unchanged state whatever the setters did. Template rows past the service
                        // count keep the state GetTemplate gave them.
                        QTZB_ClientPlugIn[i].BES = ClientEntity.BaseEntity.BaseEntityState.Unchanged;
                    }
                }
                // The grid is built from the same MBNR template text plus the filled rows.
                // IsReadOnly is passed through unchanged from the caller.
                ReportDataGrid<ClientEntity.QTZBEntity> reportQTZB = ReportHelper.GenerateForm<ClientEntity.QTZBEntity>("QTZB", "QTZB", dTemplate["QTZB"].MBNR, QTZB_ClientPlugIn, IsReadOnly);
                dreports.Add("QTZB", reportQTZB);

                // Second sheet, handled by the same fetch, parse, overlay and generate sequence as
                // QTZB.
                List<MibetoService.SB_XFS_QTFB1Entity> QTFB1 = this.ScreenSB_XFS_QTFB1(new MibetoService.SB_XFS_QTFB1Entity() { CZWDBH = this._CZWDBH });

                // Template rows for QTFB1, parsed from its own MBNR entry. A missing "QTFB1" key
                // throws here before any service data is used.
                var QTFB1_ClientPlugIn = ReportHelper.GetTemplate<ClientEntity.QTFB1Entity>("QTFB1", dTemplate["QTFB1"].MBNR);

                if (QTFB1 != null)
                {
                    // Same positional overlay as QTZB, with a longer column set. Every numeric
                    // column, including the HJ total, goes through the null check and ToString.
                    // BBXMBM is not copied for this sheet.
                    for (int i = 0; i < QTFB1.Count; i++)
                    {
                        if (!string.IsNullOrEmpty(QTFB1[i].ZJ))
                        {
                            QTFB1_ClientPlugIn[i].ZJ = QTFB1[i].ZJ;
                        }
                        if (QTFB1[i].HZP != null)
                        {
                            QTFB1_ClientPlugIn[i].HZP = QTFB1[i].HZP.ToString();
                        }
                        if (QTFB1[i].JYSS != null)
                        {
                            QTFB1_ClientPlugIn[i].JYSS = QTFB1[i].JYSS.ToString();
                        }
                        if (QTFB1[i].GZSS10 != null)
                        {
                            QTFB1_ClientPlugIn[i].GZSS10 = QTFB1[i].GZSS10.ToString();
                        }
                        if (QTFB1[i].BPYH != null)
                        {
                            QTFB1_ClientPlugIn[i].BPYH = QTFB1[i].BPYH.ToString();
                        }
                        if (QTFB1[i].QCLT != null)
                        {
                            QTFB1_ClientPlugIn[i].QCLT = QTFB1[i].QCLT.ToString();
                        }
                        if (QTFB1[i].MTC250YX != null)
                        {
                            QTFB1_ClientPlugIn[i].MTC250YX = QTFB1[i].MTC250YX.ToString();
                        }
                        if (QTFB1[i].MTC250YS != null)
                        {
                            QTFB1_ClientPlugIn[i].MTC250YS = QTFB1[i].MTC250YS.ToString();
                        }
                        if (QTFB1[i].GRFQJQJ != null)
                        {
                            QTFB1_ClientPlugIn[i].GRFQJQJ = QTFB1[i].GRFQJQJ.ToString();
                        }
                        if (QTFB1[i].GDSB != null)
                        {
                            QTFB1_ClientPlugIn[i].GDSB = QTFB1[i].GDSB.ToString();
                        }
                        if (QTFB1[i].YT != null)
                        {
                            QTFB1_ClientPlugIn[i].YT = QTFB1[i].YT.ToString();
                        }
                        if (QTFB1[i].MZYCXKZ != null)
                        {
                            QTFB1_ClientPlugIn[i].MZYCXKZ = QTFB1[i].MZYCXKZ.ToString();
                        }
                        if (QTFB1[i].SMDB != null)
                        {
                            QTFB1_ClientPlugIn[i].SMDB = QTFB1[i].SMDB.ToString();
                        }
                        if (QTFB1[i].XJT != null)
                        {
                            QTFB1_ClientPlugIn[i].XJT = QTFB1[i].XJT.ToString();
                        }
                        if (QTFB1[i].NT != null)
                        {
                            QTFB1_ClientPlugIn[i].NT = QTFB1[i].NT.ToString();
                        }
                        if (QTFB1[i].XQSSJZBYS != null)
                        {
                            QTFB1_ClientPlugIn[i].XQSSJZBYS = QTFB1[i].XQSSJZBYS.ToString();
                        }
                        if (QTFB1[i].JYHBJSS != null)
                        {
                            QTFB1_ClientPlugIn[i].JYHBJSS = QTFB1[i].JYHBJSS.ToString();
                        }
                        if (QTFB1[i].GZSS5 != null)
                        {
                            QTFB1_ClientPlugIn[i].GZSS5 = QTFB1[i].GZSS5.ToString();
                        }
                        if (QTFB1[i].GDHFHFP != null)
                        {
                            QTFB1_ClientPlugIn[i].GDHFHFP = QTFB1[i].GDHFHFP.ToString();
                        }
                        if (QTFB1[i].ZWXLT != null)
                        {
                            QTFB1_ClientPlugIn[i].ZWXLT = QTFB1[i].ZWXLT.ToString();
                        }
                        if (QTFB1[i].HJ != null)
                        {
                            QTFB1_ClientPlugIn[i].HJ = QTFB1[i].HJ.ToString();
                        }
                        // Marked Unchanged last, as in QTZB, so the load itself does not leave
                        // rows looking edited.
                        QTFB1_ClientPlugIn[i].BES = ClientEntity.BaseEntity.BaseEntityState.Unchanged;
                    }
                }

                // Generated with the filled template rows. The layout tweaks below act on this
                // grid object, so they must come after GenerateForm.
                ReportDataGrid<ClientEntity.QTFB1Entity> reportQTFB1 = ReportHelper.GenerateForm<ClientEntity.QTFB1Entity>("QTFB1", "QTFB1", dTemplate["QTFB1"].MBNR, QTFB1_ClientPlugIn, IsReadOnly);

                // Merges the cell at column 1, row 0 with the cell at column 2, row 0 of the
                // generated QTFB1 grid.
                reportQTFB1.MergeCells(new ClientEntity.GridPointEntity() { ColumnPoint = 1, RowPoint = 0 }, new ClientEntity.GridPointEntity() { ColumnPoint = 2, RowPoint = 0 }, false);

                dreports.Add("QTFB1", reportQTFB1);

                // Third sheet. Its columns match QTFB1, except that the service delivers HJ as a
                // string.
                List<MibetoService.SB_XFS_QTFB2Entity> QTFB2 = this.ScreenSB_XFS_QTFB2(new MibetoService.SB_XFS_QTFB2Entity() { CZWDBH = this._CZWDBH });

                // Template rows for QTFB2. As with the other sheets, the template must supply at
                // least as many rows as the service returns.
                var QTFB2_ClientPlugIn = ReportHelper.GetTemplate<ClientEntity.QTFB2Entity>("QTFB2", dTemplate["QTFB2"].MBNR);

                if (QTFB2 != null)
                {
                    for (int i = 0; i < QTFB2.Count; i++)
                    {
                        // Per-column null checks and ToString conversions as in QTFB1, row i onto
                        // template row i.
                        if (!string.IsNullOrEmpty(QTFB2[i].ZJ))
                        {
                            QTFB2_ClientPlugIn[i].ZJ = QTFB2[i].ZJ;
                        }
                        if (QTFB2[i].HZP != null)
                        {
                            QTFB2_ClientPlugIn[i].HZP = QTFB2[i].HZP.ToString();
                        }
                        if (QTFB2[i].JYSS != null)
                        {
                            QTFB2_ClientPlugIn[i].JYSS = QTFB2[i].JYSS.ToString();
                        }
                        if (QTFB2[i].GZSS10 != null)
                        {
                            QTFB2_ClientPlugIn[i].GZSS10 = QTFB2[i].GZSS10.ToString();
                        }
                        if (QTFB2[i].BPYH != null)
                        {
                            QTFB2_ClientPlugIn[i].BPYH = QTFB2[i].BPYH.ToString();
                        }
                        if (QTFB2[i].QCLT != null)
                        {
                            QTFB2_ClientPlugIn[i].QCLT = QTFB2[i].QCLT.ToString();
                        }
                        if (QTFB2[i].MTC250YX != null)
                        {
                            QTFB2_ClientPlugIn[i].MTC250YX = QTFB2[i].MTC250YX.ToString();
                        }
                        if (QTFB2[i].MTC250YS != null)
                        {
                            QTFB2_ClientPlugIn[i].MTC250YS = QTFB2[i].MTC250YS.ToString();
                        }
                        if (QTFB2[i].GRFQJQJ != null)
                        {
                            QTFB2_ClientPlugIn[i].GRFQJQJ = QTFB2[i].GRFQJQJ.ToString();
                        }
                        if (QTFB2[i].GDSB != null)
                        {
                            QTFB2_ClientPlugIn[i].GDSB = QTFB2[i].GDSB.ToString();
                        }
                        if (QTFB2[i].YT != null)
                        {
                            QTFB2_ClientPlugIn[i].YT = QTFB2[i].YT.ToString();
                        }
                        if (QTFB2[i].MZYCXKZ != null)
                        {
                            QTFB2_ClientPlugIn[i].MZYCXKZ = QTFB2[i].MZYCXKZ.ToString();
                        }
                        if (QTFB2[i].SMDB != null)
                        {
                            QTFB2_ClientPlugIn[i].SMDB = QTFB2[i].SMDB.ToString();
                        }
                        if (QTFB2[i].XJT != null)
                        {
                            QTFB2_ClientPlugIn[i].XJT = QTFB2[i].XJT.ToString();
                        }
                        if (QTFB2[i].NT != null)
                        {
                            QTFB2_ClientPlugIn[i].NT = QTFB2[i].NT.ToString();
                        }
                        if (QTFB2[i].XQSSJZBYS != null)
                        {
                            QTFB2_ClientPlugIn[i].XQSSJZBYS = QTFB2[i].XQSSJZBYS.ToString();
                        }
                        if (QTFB2[i].JYHBJSS != null)
                        {
                            QTFB2_ClientPlugIn[i].JYHBJSS = QTFB2[i].JYHBJSS.ToString();
                        }
                        if (QTFB2[i].GZSS5 != null)
                        {
                            QTFB2_ClientPlugIn[i].GZSS5 = QTFB2[i].GZSS5.ToString();
                        }
                        if (QTFB2[i].GDHFHFP != null)
                        {
                            QTFB2_ClientPlugIn[i].GDHFHFP = QTFB2[i].GDHFHFP.ToString();
                        }
                        if (QTFB2[i].ZWXLT != null)
                        {
                            QTFB2_ClientPlugIn[i].ZWXLT = QTFB2[i].ZWXLT.ToString();
                        }
                        // HJ arrives as a string here, so it is copied as-is only when non-empty.
                        // An empty string from the service leaves the template's HJ in place.
                        if (!string.IsNullOrEmpty(QTFB2[i].HJ))
                        {
                            QTFB2_ClientPlugIn[i].HJ = QTFB2[i].HJ;
                        }
                        // Overlaid rows end Unchanged, same as the other sheets.
                        QTFB2_ClientPlugIn[i].BES = ClientEntity.BaseEntity.BaseEntityState.Unchanged;
                    }
                }
                // Builds the QTFB2 grid. The alignment calls below depend on it already existing.
                ReportDataGrid<ClientEntity.QTFB2Entity> reportQTFB2 = ReportHelper.GenerateForm<ClientEntity.QTFB2Entity>("QTFB2", "QTFB2", dTemplate["QTFB2"].MBNR, QTFB2_ClientPlugIn, IsReadOnly);

                // Left-aligns the title cell addressed by the string pair "1","1", then
                // right-aligns the data cell addressed by "21","5". Both addresses are passed as
                // strings, in the form these grid methods take them.
                reportQTFB2.SetTitleCellAlignment("1", "1", System.Windows.TextAlignment.Left);
                reportQTFB2.SetCellAlignment("21", "5", System.Windows.TextAlignment.Right);

                dreports.Add("QTFB2", reportQTFB2);

                // Fourth sheet. It differs from the others because the number of saved rows is
                // open-ended rather than fixed by the template.
                List<MibetoService.SB_XFS_QTFB3Entity> QTFB3 = this.ScreenSB_XFS_QTFB3(new MibetoService.SB_XFS_QTFB3Entity() { CZWDBH = this._CZWDBH });

                // The template may hold fewer rows than the service returns. The loop below makes
                // up the difference.
                var QTFB3_ClientPlugIn = ReportHelper.GetTemplate<ClientEntity.QTFB3Entity>("QTFB3", dTemplate["QTFB3"].MBNR);

                if (QTFB3 != null)
                {
                    // Pads the template with blank entities until the row counts match, so the
                    // indexed writes below stay in range. For example, a 1-row template and 3
                    // service rows gives 2 appended rows. A template already long enough is left
                    // as is.
                    while (QTFB3_ClientPlugIn.Count < QTFB3.Count)
                    {
                        QTFB3_ClientPlugIn.Add(new ClientEntity.QTFB3Entity());
                    }
                    for (int i = 0; i < QTFB3.Count; i++)
                    {
                        // Each text column is copied only when non-empty, so template text
                        // survives null or empty service values.
                        if (!string.IsNullOrEmpty(QTFB3[i].ZJ))
                        {
                            QTFB3_ClientPlugIn[i].ZJ = QTFB3[i].ZJ;
                        }
                        if (!string.IsNullOrEmpty(QTFB3[i].BBXMMC))
                        {
                            // BBXMMC is stored in ProjectValue, not in a same-named property, so
                            // renaming either side needs this line updated.
                            QTFB3_ClientPlugIn[i].ProjectValue = QTFB3[i].BBXMMC;
                        }
                        if (!string.IsNullOrEmpty(QTFB3[i].PZZL))
                        {
                            QTFB3_ClientPlugIn[i].PZZL = QTFB3[i].PZZL;
                        }
                        if (!string.IsNullOrEmpty(QTFB3[i].PZHM))
                        {
                            QTFB3_ClientPlugIn[i].PZHM = QTFB3[i].PZHM;
                        }
                        if (QTFB3[i].KPRQ != null)
                        {
                            // The date is rendered with a fixed pattern: four-digit year,
                            // two-digit month and day, 24-hour time with seconds, all zero-padded,
                            // independent of culture.
                            QTFB3_ClientPlugIn[i].KPRQ = Convert.ToDateTime(QTFB3[i].KPRQ).ToString("yyyy-MM-dd HH:mm:ss");
                        }
                        // Numeric columns follow the usual rule: skipped when null, otherwise
                        // stored via ToString.
                        if (QTFB3[i].SLS != null)
                        {
                            QTFB3_ClientPlugIn[i].SLS = QTFB3[i].SLS.ToString();
                        }
                        if (QTFB3[i].JE != null)
                        {
                            QTFB3_ClientPlugIn[i].JE = QTFB3[i].JE.ToString();
                        }
                        if (QTFB3[i].SYSL != null)
                        {
                            QTFB3_ClientPlugIn[i].SYSL = QTFB3[i].SYSL.ToString();
                        }
                        if (QTFB3[i].XFSE != null)
                        {
                            QTFB3_ClientPlugIn[i].XFSE = QTFB3[i].XFSE.ToString();
                        }
                        // Marked Unchanged after all assignments, including the rows that were
                        // just padded in.
                        QTFB3_ClientPlugIn[i].BES = ClientEntity.BaseEntity.BaseEntityState.Unchanged;
                    }
                }

                // Generated from the possibly padded list, so the grid shows one row per saved
                // row, plus any extra template rows.
                ReportDataGrid<ClientEntity.QTFB3Entity> reportQTFB3 = ReportHelper.GenerateForm<ClientEntity.QTFB3Entity>("QTFB3", "QTFB3", dTemplate["QTFB3"].MBNR, QTFB3_ClientPlugIn, IsReadOnly);
                // With a null service result, the template rows would otherwise appear as
                // placeholder data. They are removed by clearing DataSource and rebinding the grid
                // to the now-empty source. An empty but non-null list does not reach this branch,
                // so its template rows remain.
                if (QTFB3 == null)
                {
                    reportQTFB3.DataSource.Clear();
                    reportQTFB3.DataBinding(reportQTFB3.DataSource);
                }
                dreports.Add("QTFB3", reportQTFB3);

                // Fifth sheet, with the QTFB2 column set minus HJ, filled by the same positional
                // overlay.
                List<MibetoService.SB_XFS_QTFB4Entity> QTFB4 = this.ScreenSB_XFS_QTFB4(new MibetoService.SB_XFS_QTFB4Entity() { CZWDBH = this._CZWDBH });

                // Template rows for QTFB4. A missing "QTFB4" key throws here, after the earlier
                // sheets have already been built into dreports.
                var QTFB4_ClientPlugIn = ReportHelper.GetTemplate<ClientEntity.QTFB4Entity>("QTFB4", dTemplate["QTFB4"].MBNR);

                if (QTFB4 != null)
                {
                    // Row i onto template row i. The template must have at least QTFB4.Count rows
                    // because nothing is appended here.
                    for (int i = 0; i < QTFB4.Count; i++)
                    {
                        if (!string.IsNullOrEmpty(QTFB4[i].ZJ))
                        {
                            QTFB4_ClientPlugIn[i].ZJ = QTFB4[i].ZJ;
                        }
                        if (QTFB4[i].HZP != null)
                        {
                            QTFB4_ClientPlugIn[i].HZP = QTFB4[i].HZP.ToString();
                        }
                        if (QTFB4[i].JYSS != null)
                        {
                            QTFB4_ClientPlugIn[i].JYSS = QTFB4[i].JYSS.ToString();
                        }
                        if (QTFB4[i].GZSS10 != null)
                        {
                            QTFB4_ClientPlugIn[i].GZSS10 = QTFB4[i].GZSS10.ToString();
                        }
                        if (QTFB4[i].BPYH != null)
                        {
                            QTFB4_ClientPlugIn[i].BPYH = QTFB4[i].BPYH.ToString();
                        }
                        if (QTFB4[i].QCLT != null)
                        {
                            QTFB4_ClientPlugIn[i].QCLT = QTFB4[i].QCLT.ToString();
                        }
                        if (QTFB4[i].MTC250YX != null)
                        {
                            QTFB4_ClientPlugIn[i].MTC250YX = QTFB4[i].MTC250YX.ToString();
                        }
                        if (QTFB4[i].MTC250YS != null)
                        {
                            QTFB4_ClientPlugIn[i].MTC250YS = QTFB4[i].MTC250YS.ToString();
                        }
                        if (QTFB4[i].GRFQJQJ != null)
                        {
                            QTFB4_ClientPlugIn[i].GRFQJQJ = QTFB4[i].GRFQJQJ.ToString();
                        }
                        if (QTFB4[i].GDSB != null)
                        {
                            QTFB4_ClientPlugIn[i].GDSB = QTFB4[i].GDSB.ToString();
                        }
                        if (QTFB4[i].YT != null)
                        {
                            QTFB4_ClientPlugIn[i].YT = QTFB4[i].YT.ToString();
                        }
                        if (QTFB4[i].MZYCXKZ != null)
                        {
                            QTFB4_ClientPlugIn[i].MZYCXKZ = QTFB4[i].MZYCXKZ.ToString();
                        }
                        if (QTFB4[i].SMDB != null)
                        {
                            QTFB4_ClientPlugIn[i].SMDB = QTFB4[i].SMDB.ToString();
                        }
                        if (QTFB4[i].XJT != null)
                        {
                            QTFB4_ClientPlugIn[i].XJT = QTFB4[i].XJT.ToString();
                        }
                        if (QTFB4[i].NT != null)
                        {
                            QTFB4_ClientPlugIn[i].NT = QTFB4[i].NT.ToString();
                        }
                        if (QTFB4[i].XQSSJZBYS != null)
                        {
                            QTFB4_ClientPlugIn[i].XQSSJZBYS = QTFB4[i].XQSSJZBYS.ToString();
                        }
                        if (QTFB4[i].JYHBJSS != null)
                        {
                            QTFB4_ClientPlugIn[i].JYHBJSS = QTFB4[i].JYHBJSS.ToString();
                        }
                        if (QTFB4[i].GZSS5 != null)
                        {
                            QTFB4_ClientPlugIn[i].GZSS5 = QTFB4[i].GZSS5.ToString();
                        }
                        if (QTFB4[i].GDHFHFP != null)
                        {
                            QTFB4_ClientPlugIn[i].GDHFHFP = QTFB4[i].GDHFHFP.ToString();
                        }
                        if (QTFB4[i].ZWXLT != null)
                        {
                            QTFB4_ClientPlugIn[i].ZWXLT = QTFB4[i].ZWXLT.ToString();
                        }
                        // Ends each overlaid row in the Unchanged state, as in the other sheets.
                        QTFB4_ClientPlugIn[i].BES = ClientEntity.BaseEntity.BaseEntityState.Unchanged;
                    }
                }
                // No layout adjustments follow for this grid, unlike QTFB1 and QTFB2.
                ReportDataGrid<ClientEntity.QTFB4Entity> reportQTFB4 = ReportHelper.GenerateForm<ClientEntity.QTFB4Entity>("QTFB4", "QTFB4", dTemplate["QTFB4"].MBNR, QTFB4_ClientPlugIn, IsReadOnly);

                dreports.Add("QTFB4", reportQTFB4);

                // The sixth grid is built entirely by ReportCommon from the same IsReadOnly flag,
                // record number and template dictionary. Its key and template choice come from
                // JMSBMXModelName instead of a fixed code.
                ReportDataGrid<ClientEntity.LiquorJMSBMXEntity> JMSBMXReportForm = ReportCommon.ReportLoadingFromOralceForXFSJMSBMX(IsReadOnly, this._CZWDBH, this.JMSBMXModelName, dTemplate);

                // Stored under JMSBMXModelName, so callers must look this grid up by that
                // property's value, not by a fixed literal.
                dreports.Add(this.JMSBMXModelName, JMSBMXReportForm);
                // On success the dictionary holds six grids: the five fixed sheet codes plus the
                // JMSBMXModelName entry.
                return dreports;
            }
            catch (Exception ex)
            {
                // Passes the exception on to the caller unchanged in type. No cleanup runs, so
                // dLoadingReports stays as it was when the failure happened.
                throw ex;
            }
        }
        #endregion
    }
}
