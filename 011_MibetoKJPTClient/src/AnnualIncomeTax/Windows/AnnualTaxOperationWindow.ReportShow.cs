/*
 * Loads the saved annual income tax detail sheets for the current record into twenty report grids
 * spread over five panels. For each sheet it builds a grid from its template in dTemplate through
 * ReportHelper.GenerateForm. It keeps only the SaveNBSDS records whose F_CLBG_ZJ equals
 * _strCurKey, copies their fields into grid entities, and passes the grid to SetReportPanel. Three
 * sheets overwrite the rows the template already produced, by index; the others clear the
 * generated rows and append one new entity per matching record. Nullable numbers are turned into
 * strings, and a null leaves the target property untouched. The SaveNBSDS lists, _strCurKey and
 * dTemplate must be filled before ReportShow runs, and ReportShow reassigns every rdg grid field
 * it touches.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using Mibeto.KJPT.Client.Commons;
using Mibeto.KJPT.Client.Server.MibetoService;
using Mibeto.KJPT.ClientEntity;
using NPOI.HSSF.Util;
using Microsoft.Win32;

namespace Mibeto.KJPT.Client.AnnualIncomeTax.Windows
{
    public partial class AnnualTaxOperationWindow : BaseWindow
    {

        /// <summary>
        /// 填充报表信息
        /// </summary>
        private Dictionary<string, object> ReportShow(Dictionary<string, object> reportDictionary)
        {
            // Every sheet is loaded inside one try block, so the first failing sheet stops the
            // rest. Grids assigned above that point stay in their fields, and later fields keep
            // whatever they held before the call.
            try
            {
                // Empties the shared dLoadingReports collection on ReportHelper at the start of
                // each pass, before any GenerateForm call below runs.
                ReportHelper.dLoadingReports.Clear();

                // The MX grid keeps the rows its template generated, because the loop below writes
                // into existing rows by position; clearing first would leave no row to write into.
                // Each GenerateForm call needs an entry under its sheet name in dTemplate, and
                // that entry's MBNR is the template passed in.
                rdgM_SB_SDSNBA_CZ_ZWCZ_MX = ReportHelper.GenerateForm<M_SB_SDSNBA_CZ_ZWCZ_MXEntity>("M_SB_SDSNBA_CZ_ZWCZ_MX", "M_SB_SDSNBA_CZ_ZWCZ_MX", dTemplate["M_SB_SDSNBA_CZ_ZWCZ_MX"].MBNR, false);
                // When the source list is null, the template rows are left exactly as generated.
                if (SaveNBSDS.listSB_SDSNBA_CZ_ZWCZ_MX != null)
                {
                    // Only records that belong to the current key are kept. For example, with keys
                    // A, B, A in the list and _strCurKey equal to A, two records remain and they
                    // fill rows 0 and 1.
                    var mxList = SaveNBSDS.listSB_SDSNBA_CZ_ZWCZ_MX.Where(p => p.F_CLBG_ZJ == _strCurKey).ToList();
                    if (mxList != null && mxList.Count > 0)
                        for (int i = 0; i < mxList.Count; i++)
                        {
                            // Rows are addressed by index, so the generated grid must already hold
                            // at least as many rows as there are matching records. Record i lands
                            // in template row i, in list order.
                            rdgM_SB_SDSNBA_CZ_ZWCZ_MX.DataSource[i].ZJ = mxList[i].ZJ;
                            // ID is the zero-based position within the filtered list, not a value
                            // taken from the saved record.
                            rdgM_SB_SDSNBA_CZ_ZWCZ_MX.DataSource[i].ID = i;
                            // Amounts are round-tripped through double and shown with two decimals
                            // and group separators in the current culture. For example, 1234.5
                            // becomes "1,234.50" under a culture that uses comma grouping and a
                            // dot decimal. A null amount leaves the template's own value in place.
                            if (mxList[i].XMJE1 != null) { rdgM_SB_SDSNBA_CZ_ZWCZ_MX.DataSource[i].XMJE1 = double.Parse(mxList[i].XMJE1.ToString()).ToString("N2"); }
                            if (mxList[i].XMJE2 != null) { rdgM_SB_SDSNBA_CZ_ZWCZ_MX.DataSource[i].XMJE2 = double.Parse(mxList[i].XMJE2.ToString()).ToString("N2"); }
                            // Rows filled from saved data are marked None here, while several
                            // sheets further down mark their rows Added.
                            rdgM_SB_SDSNBA_CZ_ZWCZ_MX.DataSource[i].BES = M_SB_SDSNBA_CZ_ZWCZ_MXEntity.BaseEntityState.None;
                        }
                }
                // Places the MX grid in the ZWCZ panel. The number argument differs for each grid
                // that shares a panel: 6, 3 and 4 for the three ZWCZ grids.
                SetReportPanel<M_SB_SDSNBA_CZ_ZWCZ_MXEntity>(gM_SB_SDSNBA_ZWCZ, 6, rdgM_SB_SDSNBA_CZ_ZWCZ_MX);

                rdgM_SB_SDSNBA_CZ_ZWCZ_ZW = ReportHelper.GenerateForm<M_SB_SDSNBA_CZ_ZWCZ_ZWEntity>("M_SB_SDSNBA_CZ_ZWCZ_ZW", "M_SB_SDSNBA_CZ_ZWCZ_ZW", dTemplate["M_SB_SDSNBA_CZ_ZWCZ_ZW"].MBNR, false);
                // Clearing drops the template rows, so the grid holds exactly one row per matching
                // record. It stays empty when the source list is null or nothing matches.
                rdgM_SB_SDSNBA_CZ_ZWCZ_ZW.DataSource.Clear();
                if (SaveNBSDS.listSB_SDSNBA_CZ_ZWCZ_WQ != null)
                {
                    var q = SaveNBSDS.listSB_SDSNBA_CZ_ZWCZ_WQ.Where(p => p.F_CLBG_ZJ == _strCurKey).ToList();
                    // ToList returns an empty list rather than null when nothing matches, so in
                    // that case the loop simply runs no iterations.
                    if (q != null && q.Count > 0)
                        for (int i = 0; i < q.Count; i++)
                        {
                            // Each record is copied into a fresh grid entity. Only the key, the
                            // position and the three text fields are carried over.
                            var addData = new M_SB_SDSNBA_CZ_ZWCZ_ZWEntity();
                            addData.ZJ = q[i].ZJ;
                            addData.ID = i;
                            addData.ZWRMC = q[i].ZWRMC;
                            addData.ZWRSBH = q[i].ZWRSBH;
                            addData.ZWRSSZGSWJG = q[i].ZWRSSZGSWJG;
                            addData.BES = M_SB_SDSNBA_CZ_ZWCZ_MXEntity.BaseEntityState.None;
                            // Rows are appended in filtered order, so the grid's row order follows
                            // the order of SaveNBSDS.listSB_SDSNBA_CZ_ZWCZ_WQ.
                            rdgM_SB_SDSNBA_CZ_ZWCZ_ZW.DataSource.Add(addData);
                        }

                }
                // Refresh runs once, after the DataSource has been rebuilt and before the grid is
                // handed to its panel.
                rdgM_SB_SDSNBA_CZ_ZWCZ_ZW.Refresh();

                SetReportPanel<M_SB_SDSNBA_CZ_ZWCZ_ZWEntity>(gM_SB_SDSNBA_ZWCZ, 3, rdgM_SB_SDSNBA_CZ_ZWCZ_ZW);


                // The ZQ sheet follows the same clear-and-append steps as the ZW sheet, with the
                // same fields, but reads listM_SB_SDSNBA_CZ_ZWCZ_ZQ.
                rdgM_SB_SDSNBA_CZ_ZWCZ_ZQ = ReportHelper.GenerateForm<M_SB_SDSNBA_CZ_ZWCZ_ZQEntity>("M_SB_SDSNBA_CZ_ZWCZ_ZQ", "M_SB_SDSNBA_CZ_ZWCZ_ZQ", dTemplate["M_SB_SDSNBA_CZ_ZWCZ_ZQ"].MBNR, false);
                rdgM_SB_SDSNBA_CZ_ZWCZ_ZQ.DataSource.Clear();
                // A null source list leaves this grid empty, because its DataSource was already
                // cleared.
                if (SaveNBSDS.listM_SB_SDSNBA_CZ_ZWCZ_ZQ != null)
                {
                    var q = SaveNBSDS.listM_SB_SDSNBA_CZ_ZWCZ_ZQ.Where(p => p.F_CLBG_ZJ == _strCurKey).ToList();
                    if (q != null && q.Count > 0)
                        for (int i = 0; i < q.Count; i++)
                        {
                            var addData = new M_SB_SDSNBA_CZ_ZWCZ_ZQEntity();
                            addData.ZJ = q[i].ZJ;
                            addData.ID = i;
                            addData.ZWRMC = q[i].ZWRMC;
                            addData.ZWRSBH = q[i].ZWRSBH;
                            addData.ZWRSSZGSWJG = q[i].ZWRSSZGSWJG;
                            addData.BES = M_SB_SDSNBA_CZ_ZWCZ_MXEntity.BaseEntityState.None;
                            rdgM_SB_SDSNBA_CZ_ZWCZ_ZQ.DataSource.Add(addData);
                        }

                }
                rdgM_SB_SDSNBA_CZ_ZWCZ_ZQ.Refresh();

                // Third and last grid of the ZWCZ panel, with number 4.
                SetReportPanel<M_SB_SDSNBA_CZ_ZWCZ_ZQEntity>(gM_SB_SDSNBA_ZWCZ, 4, rdgM_SB_SDSNBA_CZ_ZWCZ_ZQ);

                // Like MX, this grid keeps its template rows and is written in place. It therefore
                // relies on the template supplying a row for every matching record.
                rdgM_SB_SDSNBA_CZ_GQSG_GQSG = ReportHelper.GenerateForm<M_SB_SDSNBA_CZ_GQSG_GQSGEntity>("M_SB_SDSNBA_CZ_GQSG_GQSG", "M_SB_SDSNBA_CZ_GQSG_GQSG", dTemplate["M_SB_SDSNBA_CZ_GQSG_GQSG"].MBNR, false);
                if (SaveNBSDS.listSB_SDSNBA_CZ_GQSG_GQSG != null)
                {
                    var gl1 = SaveNBSDS.listSB_SDSNBA_CZ_GQSG_GQSG.Where(p => p.F_CLBG_ZJ == _strCurKey).ToList();

                    // An empty filtered list skips the loop, leaving every template row unchanged.
                    for (int i = 0; i < gl1.Count; i++)
                    {
                        rdgM_SB_SDSNBA_CZ_GQSG_GQSG.DataSource[i].ZJ = gl1[i].ZJ;
                        rdgM_SB_SDSNBA_CZ_GQSG_GQSG.DataSource[i].ID = i;
                        rdgM_SB_SDSNBA_CZ_GQSG_GQSG.DataSource[i].XMMC = gl1[i].XMMC;
                        // Nullable values are written with their own default ToString, without the
                        // two-decimal format the MX sheet applies. A null keeps the template row's
                        // existing text.
                        if (gl1[i].GYJZ != null) { rdgM_SB_SDSNBA_CZ_GQSG_GQSG.DataSource[i].GYJZ = gl1[i].GYJZ.Value.ToString(); }
                        if (gl1[i].ZMJZ != null) { rdgM_SB_SDSNBA_CZ_GQSG_GQSG.DataSource[i].ZMJZ = gl1[i].ZMJZ.Value.ToString(); }
                        if (gl1[i].YJSJC != null) { rdgM_SB_SDSNBA_CZ_GQSG_GQSG.DataSource[i].YJSJC = gl1[i].YJSJC.Value.ToString(); }
                        rdgM_SB_SDSNBA_CZ_GQSG_GQSG.DataSource[i].BES = M_SB_SDSNBA_CZ_GQSG_GQSGEntity.BaseEntityState.None;
                    }
                }
                // The GQSG panel receives five grids in this method, with numbers 7, 8, 5, 4 and 3
                // in that order.
                SetReportPanel<M_SB_SDSNBA_CZ_GQSG_GQSGEntity>(gM_SB_SDSNBA_GQSG, 7, rdgM_SB_SDSNBA_CZ_GQSG_GQSG);

                // GQSGF takes records with the same fields as the in-place GQSG grid, but from the
                // separate list listSB_SDSNBA_CZ_GQSG_GQSG1. It is rebuilt from an empty
                // DataSource instead of being overwritten.
                rdgM_SB_SDSNBA_CZ_GQSG_GQSGF = ReportHelper.GenerateForm<M_SB_SDSNBA_CZ_GQSG_GQSGFEntity>("M_SB_SDSNBA_CZ_GQSG_GQSGF", "M_SB_SDSNBA_CZ_GQSG_GQSGF", dTemplate["M_SB_SDSNBA_CZ_GQSG_GQSGF"].MBNR, false);
                rdgM_SB_SDSNBA_CZ_GQSG_GQSGF.DataSource.Clear();

                if (SaveNBSDS.listSB_SDSNBA_CZ_GQSG_GQSG1 != null)
                {
                    var gl1 = SaveNBSDS.listSB_SDSNBA_CZ_GQSG_GQSG1.Where(p => p.F_CLBG_ZJ == _strCurKey).ToList();
                    for (int i = 0; i < gl1.Count; i++)
                    {
                        // These rows are new entities, so the row count follows the number of
                        // matching records rather than the template.
                        var newentity = new M_SB_SDSNBA_CZ_GQSG_GQSGFEntity();
                        newentity.ZJ = gl1[i].ZJ;
                        newentity.ID = i;
                        newentity.XMMC = gl1[i].XMMC;
                        if (gl1[i].GYJZ != null) { newentity.GYJZ = gl1[i].GYJZ.Value.ToString(); }
                        if (gl1[i].ZMJZ != null) { newentity.ZMJZ = gl1[i].ZMJZ.Value.ToString(); }
                        if (gl1[i].YJSJC != null) { newentity.YJSJC = gl1[i].YJSJC.Value.ToString(); }
                        // Marked None like the in-place GQSG rows, whereas the GQSG ZR sheet below
                        // marks its rows Added.
                        newentity.BES = M_SB_SDSNBA_CZ_GQSG_GQSGEntity.BaseEntityState.None;
                        rdgM_SB_SDSNBA_CZ_GQSG_GQSGF.DataSource.Add(newentity);
                    }

                }
                rdgM_SB_SDSNBA_CZ_GQSG_GQSGF.Refresh();
                SetReportPanel<M_SB_SDSNBA_CZ_GQSG_GQSGFEntity>(gM_SB_SDSNBA_GQSG, 8, rdgM_SB_SDSNBA_CZ_GQSG_GQSGF);

                // GQZC rows also carry NSRSBH, and use the single amount JSJC in place of ZMJZ and
                // YJSJC.
                rdgM_SB_SDSNBA_CZ_GQSG_GQZC = ReportHelper.GenerateForm<M_SB_SDSNBA_CZ_GQSG_GQZCEntity>("M_SB_SDSNBA_CZ_GQSG_GQZC", "M_SB_SDSNBA_CZ_GQSG_GQZC", dTemplate["M_SB_SDSNBA_CZ_GQSG_GQZC"].MBNR, false);
                rdgM_SB_SDSNBA_CZ_GQSG_GQZC.DataSource.Clear();
                if (SaveNBSDS.listSB_SDSNBA_CZ_GQSG_GQZC != null)
                {
                    var l = SaveNBSDS.listSB_SDSNBA_CZ_GQSG_GQZC.Where(p => p.F_CLBG_ZJ == _strCurKey).ToList();
                    for (int i = 0; i < l.Count; i++)
                    {
                        var addData = new M_SB_SDSNBA_CZ_GQSG_GQZCEntity();
                        addData.ID = i;
                        addData.ZJ = l[i].ZJ;
                        addData.NSRSBH = l[i].NSRSBH;
                        addData.XMMC = l[i].XMMC;
                        if (l[i].GYJZ != null) { addData.GYJZ = l[i].GYJZ.Value.ToString(); }
                        if (l[i].JSJC != null) { addData.JSJC = l[i].JSJC.Value.ToString(); }
                        addData.BES = M_SB_SDSNBA_CZ_GQSG_GQZCEntity.BaseEntityState.None;

                        rdgM_SB_SDSNBA_CZ_GQSG_GQZC.DataSource.Add(addData);
                    }
                }
                rdgM_SB_SDSNBA_CZ_GQSG_GQZC.Refresh();
                // GQZC goes to the GQSG panel with number 5.
                SetReportPanel<M_SB_SDSNBA_CZ_GQSG_GQZCEntity>(gM_SB_SDSNBA_GQSG, 5, rdgM_SB_SDSNBA_CZ_GQSG_GQZC);

                // XMMX combines the NSRSBH text field of GQZC with the three amounts GYJZ, ZMJZ
                // and YJSJC of the GQSG sheets.
                rdgM_SB_SDSNBA_CZ_GQSG_XMMX = ReportHelper.GenerateForm<M_SB_SDSNBA_CZ_GQSG_XMMXEntity>("M_SB_SDSNBA_CZ_GQSG_XMMX", "M_SB_SDSNBA_CZ_GQSG_XMMX", dTemplate["M_SB_SDSNBA_CZ_GQSG_XMMX"].MBNR, false);
                rdgM_SB_SDSNBA_CZ_GQSG_XMMX.DataSource.Clear();
                if (SaveNBSDS.listSB_SDSNBA_CZ_GQSG_XMMX != null)
                {
                    var gl1 = SaveNBSDS.listSB_SDSNBA_CZ_GQSG_XMMX.Where(p => p.F_CLBG_ZJ == _strCurKey).ToList();
                    for (int i = 0; i < gl1.Count; i++)
                    {
                        var addData = new M_SB_SDSNBA_CZ_GQSG_XMMXEntity();
                        addData.ID = i;
                        addData.ZJ = gl1[i].ZJ;
                        addData.NSRSBH = gl1[i].NSRSBH;
                        addData.XMMC = gl1[i].XMMC;
                        if (gl1[i].GYJZ != null) { addData.GYJZ = gl1[i].GYJZ.Value.ToString(); }
                        if (gl1[i].ZMJZ != null) { addData.ZMJZ = gl1[i].ZMJZ.Value.ToString(); }
                        if (gl1[i].YJSJC != null) { addData.YJSJC = gl1[i].YJSJC.Value.ToString(); }
                        addData.BES = M_SB_SDSNBA_CZ_GQSG_XMMXEntity.BaseEntityState.None;

                        rdgM_SB_SDSNBA_CZ_GQSG_XMMX.DataSource.Add(addData);
                    }

                }
                rdgM_SB_SDSNBA_CZ_GQSG_XMMX.Refresh();
                // XMMX takes number 4 in the GQSG panel.
                SetReportPanel<M_SB_SDSNBA_CZ_GQSG_XMMXEntity>(gM_SB_SDSNBA_GQSG, 4, rdgM_SB_SDSNBA_CZ_GQSG_XMMX);

                // From here on, most rebuilt rows are marked Added rather than None. The state is
                // set row by row in each loop.
                rdgM_SB_SDSNBA_CZ_GQSG_ZR = ReportHelper.GenerateForm<M_SB_SDSNBA_CZ_GQSG_ZREntity>("M_SB_SDSNBA_CZ_GQSG_ZR", "M_SB_SDSNBA_CZ_GQSG_ZR", dTemplate["M_SB_SDSNBA_CZ_GQSG_ZR"].MBNR, false);
                rdgM_SB_SDSNBA_CZ_GQSG_ZR.DataSource.Clear();

                if (SaveNBSDS.listSSB_SDSNBA_CZ_GQSG_ZR != null)
                {
                    var l = SaveNBSDS.listSSB_SDSNBA_CZ_GQSG_ZR.Where(p => p.F_CLBG_ZJ == _strCurKey).ToList();
                    for (int i = 0; i < l.Count; i++)
                    {
                        var addData = new M_SB_SDSNBA_CZ_GQSG_ZREntity();
                        addData.ZJ = l[i].ZJ;
                        addData.ID = i;
                        addData.NSRSBH = l[i].NSRSBH;
                        addData.NSRMC = l[i].NSRMC;
                        addData.ZGSWJG = l[i].ZGSWJG;
                        // BL and SDHSS are converted only when present; a null leaves the new
                        // entity's property at its default.
                        if (l[i].BL != null) { addData.BL = l[i].BL.Value.ToString(); }
                        if (l[i].SDHSS != null) { addData.SDHSS = l[i].SDHSS.Value.ToString(); }
                        addData.BES = M_SB_SDSNBA_CZ_GQSG_ZREntity.BaseEntityState.Added;
                        rdgM_SB_SDSNBA_CZ_GQSG_ZR.DataSource.Add(addData);
                    }

                }
                rdgM_SB_SDSNBA_CZ_GQSG_ZR.Refresh();
                // Last of the five GQSG grids, with number 3.
                SetReportPanel<M_SB_SDSNBA_CZ_GQSG_ZREntity>(gM_SB_SDSNBA_GQSG, 3, rdgM_SB_SDSNBA_CZ_GQSG_ZR);

                // First grid of the ZCSG panel, whose five grids receive numbers 8, 7, 6, 5 and 4
                // in that order.
                rdgM_SB_SDSNBA_CZ_ZCSG_MX = ReportHelper.GenerateForm<M_SB_SDSNBA_CZ_ZCSG_MXEntity>("M_SB_SDSNBA_CZ_ZCSG_MX", "M_SB_SDSNBA_CZ_ZCSG_MX", dTemplate["M_SB_SDSNBA_CZ_ZCSG_MX"].MBNR, false);
                rdgM_SB_SDSNBA_CZ_ZCSG_MX.DataSource.Clear();
                if (SaveNBSDS.listSB_SDSNBA_CZ_ZCSG_MX != null)
                {
                    var gl1 = SaveNBSDS.listSB_SDSNBA_CZ_ZCSG_MX.Where(p => p.F_CLBG_ZJ == _strCurKey).ToList();
                    for (int i = 0; i < gl1.Count; i++)
                    {
                        var addData = new M_SB_SDSNBA_CZ_ZCSG_MXEntity();
                        addData.ZJ = gl1[i].ZJ;
                        addData.ID = i;
                        addData.XMMC = gl1[i].XMMC;
                        if (gl1[i].GYJZ != null) { addData.GYJZ = gl1[i].GYJZ.Value.ToString(); }
                        // This sheet reads JSJZ, where the other two-amount sheets read JSJC.
                        if (gl1[i].JSJZ != null) { addData.JSJZ = gl1[i].JSJZ.Value.ToString(); }
                        addData.BES = M_SB_SDSNBA_CZ_ZCSG_MXEntity.BaseEntityState.None;

                        rdgM_SB_SDSNBA_CZ_ZCSG_MX.DataSource.Add(addData);
                    }

                }
                rdgM_SB_SDSNBA_CZ_ZCSG_MX.Refresh();
                SetReportPanel<M_SB_SDSNBA_CZ_ZCSG_MXEntity>(gM_SB_SDSNBA_ZCSG, 8, rdgM_SB_SDSNBA_CZ_ZCSG_MX);

                // SR is the third in-place sheet: its template rows are kept and overwritten by
                // index. It therefore needs at least as many template rows as there are matching
                // records.
                rdgM_SB_SDSNBA_CZ_ZCSG_SR = ReportHelper.GenerateForm<M_SB_SDSNBA_CZ_ZCSG_SREntity>("M_SB_SDSNBA_CZ_ZCSG_SR", "M_SB_SDSNBA_CZ_ZCSG_SR", dTemplate["M_SB_SDSNBA_CZ_ZCSG_SR"].MBNR, false);
                if (SaveNBSDS.listSB_SDSNBA_CZ_ZCSG_SR != null)
                {
                    var l = SaveNBSDS.listSB_SDSNBA_CZ_ZCSG_SR.Where(p => p.F_CLBG_ZJ == _strCurKey).ToList();
                    for (int i = 0; i < l.Count; i++)
                    {
                        rdgM_SB_SDSNBA_CZ_ZCSG_SR.DataSource[i].ZJ = l[i].ZJ;
                        rdgM_SB_SDSNBA_CZ_ZCSG_SR.DataSource[i].ID = i;
                        // Rows from listSB_SDSNBA_CZ_ZCSG_SR get the literal XMLX "0", while the
                        // SRF rows below, built from listSB_SDSNBA_CZ_ZCSG_SR1, get "1". The value
                        // is set here, not copied from the record.
                        rdgM_SB_SDSNBA_CZ_ZCSG_SR.DataSource[i].XMLX = "0";
                        rdgM_SB_SDSNBA_CZ_ZCSG_SR.DataSource[i].XMMC = l[i].XMMC;
                        if (l[i].GYJZ != null) { rdgM_SB_SDSNBA_CZ_ZCSG_SR.DataSource[i].GYJZ = l[i].GYJZ.Value.ToString(); }
                        if (l[i].ZMJZ != null) { rdgM_SB_SDSNBA_CZ_ZCSG_SR.DataSource[i].ZMJZ = l[i].ZMJZ.Value.ToString(); }
                        if (l[i].YJSJZ != null) { rdgM_SB_SDSNBA_CZ_ZCSG_SR.DataSource[i].YJSJZ = l[i].YJSJZ.Value.ToString(); }
                        if (l[i].ZRSDHSS != null) { rdgM_SB_SDSNBA_CZ_ZCSG_SR.DataSource[i].ZRSDHSS = l[i].ZRSDHSS.Value.ToString(); }
                        // Marked None, although the SRF rows built from the parallel SR1 list are
                        // marked Added.
                        rdgM_SB_SDSNBA_CZ_ZCSG_SR.DataSource[i].BES = M_SB_SDSNBA_CZ_ZCSG_SREntity.BaseEntityState.None;

                    }
                }
                SetReportPanel<M_SB_SDSNBA_CZ_ZCSG_SREntity>(gM_SB_SDSNBA_ZCSG, 7, rdgM_SB_SDSNBA_CZ_ZCSG_SR);

                // SRF is rebuilt from an empty DataSource, so its rows follow the count of
                // matching SR1 records, however many template rows were generated.
                rdgM_SB_SDSNBA_CZ_ZCSG_SRF = ReportHelper.GenerateForm<M_SB_SDSNBA_CZ_ZCSG_SRFEntity>("M_SB_SDSNBA_CZ_ZCSG_SRF", "M_SB_SDSNBA_CZ_ZCSG_SRF", dTemplate["M_SB_SDSNBA_CZ_ZCSG_SRF"].MBNR, false);
                rdgM_SB_SDSNBA_CZ_ZCSG_SRF.DataSource.Clear();
                if (SaveNBSDS.listSB_SDSNBA_CZ_ZCSG_SR1 != null)
                {
                    var l = SaveNBSDS.listSB_SDSNBA_CZ_ZCSG_SR1.Where(p => p.F_CLBG_ZJ == _strCurKey).ToList();
                    for (int i = 0; i < l.Count; i++)
                    {
                        var addData = new M_SB_SDSNBA_CZ_ZCSG_SRFEntity();
                        addData.ZJ = l[i].ZJ;
                        addData.ID = i;
                        addData.BES = M_SB_SDSNBA_CZ_ZCSG_SRFEntity.BaseEntityState.Added;
                        // XMLX "1" is what separates these rows from the SR grid's "0" rows, since
                        // both sheets carry the same four amounts.
                        addData.XMLX = "1";
                        addData.XMMC = l[i].XMMC;
                        if (l[i].GYJZ != null) { addData.GYJZ = l[i].GYJZ.Value.ToString(); }
                        if (l[i].ZMJZ != null) { addData.ZMJZ = l[i].ZMJZ.Value.ToString(); }
                        if (l[i].YJSJZ != null) { addData.YJSJZ = l[i].YJSJZ.Value.ToString(); }
                        if (l[i].ZRSDHSS != null) { addData.ZRSDHSS = l[i].ZRSDHSS.Value.ToString(); }
                        rdgM_SB_SDSNBA_CZ_ZCSG_SRF.DataSource.Add(addData);
                    }

                }
                SetReportPanel<M_SB_SDSNBA_CZ_ZCSG_SRFEntity>(gM_SB_SDSNBA_ZCSG, 6, rdgM_SB_SDSNBA_CZ_ZCSG_SRF);
                rdgM_SB_SDSNBA_CZ_ZCSG_SRF.Refresh();
                // XM rows hold only a name and the two amounts GYJZ and JSJC.
                rdgM_SB_SDSNBA_CZ_ZCSG_XM = ReportHelper.GenerateForm<M_SB_SDSNBA_CZ_ZCSG_XMEntity>("M_SB_SDSNBA_CZ_ZCSG_XM", "M_SB_SDSNBA_CZ_ZCSG_XM", dTemplate["M_SB_SDSNBA_CZ_ZCSG_XM"].MBNR, false);
                rdgM_SB_SDSNBA_CZ_ZCSG_XM.DataSource.Clear();
                if (SaveNBSDS.listSB_SDSNBA_CZ_ZCSG_XM != null)
                {
                    var gl1 = SaveNBSDS.listSB_SDSNBA_CZ_ZCSG_XM.Where(p => p.F_CLBG_ZJ == _strCurKey).ToList();
                    for (int i = 0; i < gl1.Count; i++)
                    {
                        var addData = new M_SB_SDSNBA_CZ_ZCSG_XMEntity();
                        addData.ZJ = gl1[i].ZJ;
                        addData.ID = i;
                        addData.XMMC = gl1[i].XMMC;
                        if (gl1[i].GYJZ != null) { addData.GYJZ = gl1[i].GYJZ.Value.ToString(); }
                        if (gl1[i].JSJC != null) { addData.JSJC = gl1[i].JSJC.Value.ToString(); }
                        addData.BES = M_SB_SDSNBA_CZ_ZCSG_XMEntity.BaseEntityState.None;

                        rdgM_SB_SDSNBA_CZ_ZCSG_XM.DataSource.Add(addData);
                    }

                }
                rdgM_SB_SDSNBA_CZ_ZCSG_XM.Refresh();

                SetReportPanel<M_SB_SDSNBA_CZ_ZCSG_XMEntity>(gM_SB_SDSNBA_ZCSG, 5, rdgM_SB_SDSNBA_CZ_ZCSG_XM);


                // ZCSG ZR carries four amounts like SR and SRF, but reads YJSJC where those sheets
                // read YJSJZ.
                rdgM_SB_SDSNBA_CZ_ZCSG_ZR = ReportHelper.GenerateForm<M_SB_SDSNBA_CZ_ZCSG_ZREntity>("M_SB_SDSNBA_CZ_ZCSG_ZR", "M_SB_SDSNBA_CZ_ZCSG_ZR", dTemplate["M_SB_SDSNBA_CZ_ZCSG_ZR"].MBNR, false);
                rdgM_SB_SDSNBA_CZ_ZCSG_ZR.DataSource.Clear();
                if (SaveNBSDS.listSB_SDSNBA_CZ_ZCSG_ZR != null)
                {
                    var l = SaveNBSDS.listSB_SDSNBA_CZ_ZCSG_ZR.Where(p => p.F_CLBG_ZJ == _strCurKey).ToList();
                    for (int i = 0; i < l.Count; i++)
                    {
                        var addData = new M_SB_SDSNBA_CZ_ZCSG_ZREntity();
                        addData.ZJ = l[i].ZJ;
                        addData.ID = i;
                        addData.BES = M_SB_SDSNBA_CZ_ZCSG_ZREntity.BaseEntityState.Added;
                        addData.XMMC = l[i].XMMC;
                        if (l[i].GYJZ != null) { addData.GYJZ = l[i].GYJZ.Value.ToString(); }
                        if (l[i].ZMJZ != null) { addData.ZMJZ = l[i].ZMJZ.Value.ToString(); }
                        if (l[i].YJSJC != null) { addData.YJSJC = l[i].YJSJC.Value.ToString(); }
                        if (l[i].ZRSDHSS != null) { addData.ZRSDHSS = l[i].ZRSDHSS.Value.ToString(); }
                        rdgM_SB_SDSNBA_CZ_ZCSG_ZR.DataSource.Add(addData);
                    }

                }
                rdgM_SB_SDSNBA_CZ_ZCSG_ZR.Refresh();
                // Last grid of the ZCSG panel, with number 4.
                SetReportPanel<M_SB_SDSNBA_CZ_ZCSG_ZREntity>(gM_SB_SDSNBA_ZCSG, 4, rdgM_SB_SDSNBA_CZ_ZCSG_ZR);



                // The QYHB panel gets three grids: GDXX with 4, GQZC with 6 and QYXX with 3.
                rdgM_SB_SDSNBA_CZ_QYHB_GDXX = ReportHelper.GenerateForm<M_SB_SDSNBA_CZ_QYHB_GDXXEntity>("M_SB_SDSNBA_CZ_QYHB_GDXX", "M_SB_SDSNBA_CZ_QYHB_GDXX", dTemplate["M_SB_SDSNBA_CZ_QYHB_GDXX"].MBNR, false);
                rdgM_SB_SDSNBA_CZ_QYHB_GDXX.DataSource.Clear();
                if (SaveNBSDS.listSB_SDSNBA_CZ_QYHB_GDXX != null)
                {
                    var l = SaveNBSDS.listSB_SDSNBA_CZ_QYHB_GDXX.Where(p => p.F_CLBG_ZJ == _strCurKey).ToList();
                    for (int i = 0; i < l.Count; i++)
                    {
                        var addData = new M_SB_SDSNBA_CZ_QYHB_GDXXEntity();
                        addData.ZJ = l[i].ZJ;
                        addData.ID = i;
                        addData.BES = M_SB_SDSNBA_CZ_QYHB_GDXXEntity.BaseEntityState.Added;
                        addData.NSRSBH = l[i].NSRSBH;
                        addData.BHBQYGDMC = l[i].BHBQYGDMC;
                        // CGBL is the only numeric field of this sheet; a null leaves it at the
                        // entity default.
                        if (l[i].CGBL != null) { addData.CGBL = l[i].CGBL.Value.ToString(); }
                        addData.BHBSWJG = l[i].BHBSWJG;
                        rdgM_SB_SDSNBA_CZ_QYHB_GDXX.DataSource.Add(addData);
                    }

                }
                rdgM_SB_SDSNBA_CZ_QYHB_GDXX.Refresh();
                SetReportPanel<M_SB_SDSNBA_CZ_QYHB_GDXXEntity>(gM_SB_SDSNBA_QYHB, 4, rdgM_SB_SDSNBA_CZ_QYHB_GDXX);

                rdgM_SB_SDSNBA_CZ_QYHB_GQZC = ReportHelper.GenerateForm<M_SB_SDSNBA_CZ_QYHB_GQZCEntity>("M_SB_SDSNBA_CZ_QYHB_GQZC", "M_SB_SDSNBA_CZ_QYHB_GQZC", dTemplate["M_SB_SDSNBA_CZ_QYHB_GQZC"].MBNR, false);
                rdgM_SB_SDSNBA_CZ_QYHB_GQZC.DataSource.Clear();
                if (SaveNBSDS.listSB_SDSNBA_CZ_QYHB_GQZC != null)
                {
                    // Uses the same field set as the QYFL BFL sheet below (GDMC, XMMC, GYJZ,
                    // JSJC), but draws from its own list and is shown in the QYHB panel.
                    var q = SaveNBSDS.listSB_SDSNBA_CZ_QYHB_GQZC.Where(p => p.F_CLBG_ZJ == _strCurKey).ToList();
                    for (int i = 0; i < q.Count; i++)
                    {
                        var addData = new M_SB_SDSNBA_CZ_QYHB_GQZCEntity();
                        addData.ZJ = q[i].ZJ;
                        addData.ID = i;
                        addData.BES = M_SB_SDSNBA_CZ_QYHB_GQZCEntity.BaseEntityState.Added;
                        addData.GDMC = q[i].GDMC;
                        addData.XMMC = q[i].XMMC;
                        if (q[i].GYJZ != null) { addData.GYJZ = q[i].GYJZ.Value.ToString(); }
                        if (q[i].JSJC != null) { addData.JSJC = q[i].JSJC.Value.ToString(); }

                        rdgM_SB_SDSNBA_CZ_QYHB_GQZC.DataSource.Add(addData);
                    }

                }
                rdgM_SB_SDSNBA_CZ_QYHB_GQZC.Refresh();
                SetReportPanel<M_SB_SDSNBA_CZ_QYHB_GQZCEntity>(gM_SB_SDSNBA_QYHB, 6, rdgM_SB_SDSNBA_CZ_QYHB_GQZC);



                // QYXX rows copy text fields only, so nothing in this loop needs a null check or a
                // conversion.
                rdgM_SB_SDSNBA_CZ_QYHB_QYXX = ReportHelper.GenerateForm<M_SB_SDSNBA_CZ_QYHB_QYXXEntity>("M_SB_SDSNBA_CZ_QYHB_QYXX", "M_SB_SDSNBA_CZ_QYHB_QYXX", dTemplate["M_SB_SDSNBA_CZ_QYHB_QYXX"].MBNR, false);
                rdgM_SB_SDSNBA_CZ_QYHB_QYXX.DataSource.Clear();
                if (SaveNBSDS.listSB_SDSNBA_CZ_QYHB_QYXX != null)
                {
                    var q = SaveNBSDS.listSB_SDSNBA_CZ_QYHB_QYXX.Where(p => p.F_CLBG_ZJ == _strCurKey).ToList();
                    for (int i = 0; i < q.Count; i++)
                    {
                        var addData = new M_SB_SDSNBA_CZ_QYHB_QYXXEntity();
                        addData.ZJ = q[i].ZJ;
                        addData.ID = i;
                        addData.BES = M_SB_SDSNBA_CZ_QYHB_QYXXEntity.BaseEntityState.Added;
                        addData.BHBNSRSBH = q[i].BHBNSRSBH;
                        addData.BHBQYMC = q[i].BHBQYMC;
                        addData.BHBSWJG = q[i].BHBSWJG;
                        rdgM_SB_SDSNBA_CZ_QYHB_QYXX.DataSource.Add(addData);
                    }

                }
                rdgM_SB_SDSNBA_CZ_QYHB_QYXX.Refresh();
                SetReportPanel<M_SB_SDSNBA_CZ_QYHB_QYXXEntity>(gM_SB_SDSNBA_QYHB, 3, rdgM_SB_SDSNBA_CZ_QYHB_QYXX);

                // The QYFL panel gets four grids: BFL with 7, FLXX with 6, GDXX with 4 and QYXX
                // with 5.
                rdgM_SB_SDSNBA_CZ_QYFL_BFL = ReportHelper.GenerateForm<M_SB_SDSNBA_CZ_QYFL_BFLEntity>("M_SB_SDSNBA_CZ_QYFL_BFL", "M_SB_SDSNBA_CZ_QYFL_BFL", dTemplate["M_SB_SDSNBA_CZ_QYFL_BFL"].MBNR, false);
                rdgM_SB_SDSNBA_CZ_QYFL_BFL.DataSource.Clear();
                if (SaveNBSDS.listSB_SDSNBA_CZ_QYFL_BFL != null)
                {
                    var q = SaveNBSDS.listSB_SDSNBA_CZ_QYFL_BFL.Where(p => p.F_CLBG_ZJ == _strCurKey).ToList();
                    for (int i = 0; i < q.Count; i++)
                    {
                        var addData = new M_SB_SDSNBA_CZ_QYFL_BFLEntity();
                        addData.ZJ = q[i].ZJ;
                        addData.ID = i;
                        addData.BES = M_SB_SDSNBA_CZ_QYFL_BFLEntity.BaseEntityState.Added;
                        addData.GDMC = q[i].GDMC;
                        addData.XMMC = q[i].XMMC;
                        if (q[i].GYJZ != null) { addData.GYJZ = q[i].GYJZ.Value.ToString(); }
                        if (q[i].JSJC != null) { addData.JSJC = q[i].JSJC.Value.ToString(); }
                        rdgM_SB_SDSNBA_CZ_QYFL_BFL.DataSource.Add(addData);
                    }

                }
                rdgM_SB_SDSNBA_CZ_QYFL_BFL.Refresh();
                SetReportPanel<M_SB_SDSNBA_CZ_QYFL_BFLEntity>(gM_SB_SDSNBA_QYFL, 7, rdgM_SB_SDSNBA_CZ_QYFL_BFL);


                // The FLXX grid is cleared after generation.
                rdgM_SB_SDSNBA_CZ_QYFL_FLXX = ReportHelper.GenerateForm<M_SB_SDSNBA_CZ_QYFL_FLXXEntity>("M_SB_SDSNBA_CZ_QYFL_FLXX", "M_SB_SDSNBA_CZ_QYFL_FLXX", dTemplate["M_SB_SDSNBA_CZ_QYFL_FLXX"].MBNR, false);
                rdgM_SB_SDSNBA_CZ_QYFL_FLXX.DataSource.Clear();
                if (SaveNBSDS.listSB_SDSNBA_CZ_QYFL_FLXX != null)
                {
                    var q = SaveNBSDS.listSB_SDSNBA_CZ_QYFL_FLXX.Where(p => p.F_CLBG_ZJ == _strCurKey).ToList();
                    for (int i = 0; i < q.Count; i++)
                    {
                        var addData = new M_SB_SDSNBA_CZ_QYFL_FLXXEntity();
                        addData.ZJ = q[i].ZJ;
                        addData.ID = i;
                        addData.BES = M_SB_SDSNBA_CZ_QYFL_FLXXEntity.BaseEntityState.Added;
                        addData.NSRSBH = q[i].NSRSBH;
                        // JSJCZC and JSJCFZ are converted independently, so a record can fill one
                        // and leave the other at its default.
                        if (q[i].JSJCZC != null) { addData.JSJCZC = q[i].JSJCZC.Value.ToString(); }
                        addData.QYMC = q[i].QYMC;
                        if (q[i].JSJCFZ != null) { addData.JSJCFZ = q[i].JSJCFZ.Value.ToString(); }

                        rdgM_SB_SDSNBA_CZ_QYFL_FLXX.DataSource.Add(addData);
                    }
                }
                rdgM_SB_SDSNBA_CZ_QYFL_FLXX.Refresh();
                SetReportPanel<M_SB_SDSNBA_CZ_QYFL_FLXXEntity>(gM_SB_SDSNBA_QYFL, 6, rdgM_SB_SDSNBA_CZ_QYFL_FLXX);

                // GDXX rows mix text fields with three optional amounts: CGBL, GQGYJZ and GQYJSJC.
                rdgM_SB_SDSNBA_CZ_QYFL_GDXX = ReportHelper.GenerateForm<M_SB_SDSNBA_CZ_QYFL_GDXXEntity>("M_SB_SDSNBA_CZ_QYFL_GDXX", "M_SB_SDSNBA_CZ_QYFL_GDXX", dTemplate["M_SB_SDSNBA_CZ_QYFL_GDXX"].MBNR, false);
                rdgM_SB_SDSNBA_CZ_QYFL_GDXX.DataSource.Clear();
                if (SaveNBSDS.listSB_SDSNBA_CZ_QYFL_GDXX != null)
                {
                    var q = SaveNBSDS.listSB_SDSNBA_CZ_QYFL_GDXX.Where(p => p.F_CLBG_ZJ == _strCurKey).ToList();
                    for (int i = 0; i < q.Count; i++)
                    {
                        var addData = new M_SB_SDSNBA_CZ_QYFL_GDXXEntity();
                        addData.ZJ = q[i].ZJ;
                        addData.ID = i;
                        addData.BES = M_SB_SDSNBA_CZ_QYFL_GDXXEntity.BaseEntityState.Added;
                        addData.BFLNSRSBH = q[i].BFLNSRSBH;
                        addData.BFLGDMC = q[i].BFLGDMC;
                        if (q[i].CGBL != null) { addData.CGBL = q[i].CGBL.Value.ToString(); }
                        if (q[i].GQGYJZ != null) { addData.GQGYJZ = q[i].GQGYJZ.Value.ToString(); }
                        if (q[i].GQYJSJC != null) { addData.GQYJSJC = q[i].GQYJSJC.Value.ToString(); }
                        addData.BFLSWJG = q[i].BFLSWJG;
                        rdgM_SB_SDSNBA_CZ_QYFL_GDXX.DataSource.Add(addData);
                    }
                }
                rdgM_SB_SDSNBA_CZ_QYFL_GDXX.Refresh();
                SetReportPanel<M_SB_SDSNBA_CZ_QYFL_GDXXEntity>(gM_SB_SDSNBA_QYFL, 4, rdgM_SB_SDSNBA_CZ_QYFL_GDXX);



                // QYFL QYXX filters twice: first by key, then by FLLX inside the loop.
                rdgM_SB_SDSNBA_CZ_QYFL_QYXX = ReportHelper.GenerateForm<M_SB_SDSNBA_CZ_QYFL_QYXXEntity>("M_SB_SDSNBA_CZ_QYFL_QYXX", "M_SB_SDSNBA_CZ_QYFL_QYXX", dTemplate["M_SB_SDSNBA_CZ_QYFL_QYXX"].MBNR, false);
                rdgM_SB_SDSNBA_CZ_QYFL_QYXX.DataSource.Clear();
                if (SaveNBSDS.listSB_SDSNBA_CZ_QYFL_QYXX != null)
                {
                    var q = SaveNBSDS.listSB_SDSNBA_CZ_QYFL_QYXX.Where(p => p.F_CLBG_ZJ == _strCurKey).ToList();

                    for (int i = 0; i < q.Count; i++)
                    {
                        // Only records whose numeric FLLX equals 0 become rows, and any other
                        // value is skipped. For example, a filtered list with FLLX values 0, 1, 0
                        // produces two rows, each with the string FLLX "0".
                        if (q[i].FLLX == 0)
                        {
                            var addData = new M_SB_SDSNBA_CZ_QYFL_QYXXEntity();
                            addData.ZJ = q[i].ZJ;
                            addData.BES = M_SB_SDSNBA_CZ_QYFL_QYXXEntity.BaseEntityState.Added;
                            addData.FLLX = "0";
                            addData.NSRSBH = q[i].NSRSBH;
                            addData.QYMC = q[i].QYMC;
                            addData.SWJG = q[i].SWJG;
                            if (q[i].JSJCZC != null) { addData.JSJCZC = q[i].JSJCZC.Value.ToString(); }
                            if (q[i].JSJCFZ != null) { addData.JSJCFZ = q[i].JSJCFZ.Value.ToString(); }
                            // Six optional amounts are copied, each one only when its value is
                            // present.
                            if (q[i].JSJCJZC != null) { addData.JSJCJZC = q[i].JSJCJZC.Value.ToString(); }
                            if (q[i].GYJZZC != null) { addData.GYJZZC = q[i].GYJZZC.Value.ToString(); }
                            if (q[i].GYJZFZ != null) { addData.GYJZFZ = q[i].GYJZFZ.Value.ToString(); }
                            if (q[i].GYJZJZC != null) { addData.GYJZJZC = q[i].GYJZJZC.Value.ToString(); }
                            rdgM_SB_SDSNBA_CZ_QYFL_QYXX.DataSource.Add(addData);
                        }

                    }

                }
                // Refresh and panel placement still run when no record passed the FLLX filter,
                // which leaves an empty grid in the panel.
                rdgM_SB_SDSNBA_CZ_QYFL_QYXX.Refresh();
                SetReportPanel<M_SB_SDSNBA_CZ_QYFL_QYXXEntity>(gM_SB_SDSNBA_QYFL, 5, rdgM_SB_SDSNBA_CZ_QYFL_QYXX);



                // Returns the same dictionary instance it received. The loaded data lives in the
                // rdg grid fields and their panels, not in the return value.
                return reportDictionary;
            }
            catch (Exception ex)
            {

                // An exception from any sheet reaches the caller. Nothing here undoes the grids
                // already placed in their panels before the failure.
                throw ex;
            }

        }
    }
}
