/*
 * Loads saved records into a series of report grids on the window and places each grid into one of
 * five group panels. ReportShow handles the grids one after another with the same steps: build a
 * form from the grid's template in dTemplate, copy in the records from the matching SaveNBSDS list
 * whose F_CLBG_ZJ equals _strCurKey, and hand the grid to SetReportPanel with its panel and an
 * integer. A few grids keep the rows their template produces and overwrite them by position. The
 * rest are emptied and rebuilt from new entity objects, then refreshed. Nullable numbers become
 * strings, and each copied row gets the BES state UnChanged or New, depending on the grid.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;

using Mibeto.KJPT.ClientEntity;
using Mibeto.KJPT.ClientDAL;
using Mibeto.KJPT.ClientBLL;
using Mibeto.KJPT.Client.Reports.DataSets;
using Mibeto.KJPT.Client.Common;
using Mibeto.KJPT.Client.Reports.ReportValidate;
using System.Windows.Forms;
using Mibeto.KJPT.Client.Reports.KJGLReports.KJGLSbReports;

namespace Mibeto.KJPT.Client.UserControls.AnnualIncomeTaxUCs
{
    /// <summary>
    /// CZQYWindow.xaml 的交互逻辑
    /// </summary>
    public partial class CZQYWindow : BaseWindow
    {
        #region 企业重组相关报表
        /// <summary>
        /// 企业重组相关报表统一展现
        /// </summary>
        private Dictionary<string, object> ReportShow(Dictionary<string, object> reportDictionary)
        {
            // Every grid field assigned below is replaced on each call, so the forms built earlier
            // are discarded. The dictionary argument is never read or changed and comes back as it
            // was passed. dTemplate must hold an entry for every key looked up here. Because the
            // grids are built strictly in sequence, a failure partway through leaves the earlier
            // grids rebuilt and the later ones untouched.
            try
            {
                // Empties the shared loading collection before any form in this pass is generated,
                // so whatever an earlier call left there is dropped first.
                ReportHelper.dLoadingReports.Clear();
                // The same key is passed as both names, and the template body comes from the MBNR
                // of the dTemplate entry. This grid is not cleared afterwards, so the rows the
                // template creates stay and get overwritten by index below.
                rdgM_SB_SDSNBA_CZ_ZWCZ_MX = ReportHelper.GenerateForm<M_SB_SDSNBA_CZ_ZWCZ_MXEntity>(
                   "M_SB_SDSNBA_CZ_ZWCZ_MX",
                   "M_SB_SDSNBA_CZ_ZWCZ_MX",
                   dTemplate["M_SB_SDSNBA_CZ_ZWCZ_MX"].MBNR, false);
                // A null source list skips the copy entirely and leaves the grid exactly as the
                // template built it.
                if (SaveNBSDS.listSB_SDSNBA_CZ_ZWCZ_MX != null)
                {
                    // Only records that belong to the current key are shown. The filtered list
                    // keeps the source order, and that order decides which template row each
                    // record lands in.
                    var list = SaveNBSDS.listSB_SDSNBA_CZ_ZWCZ_MX.Where(p => p.F_CLBG_ZJ == _strCurKey)
                        .ToList();
                    if (list != null && list.Count > 0)
                    {
                        // Record i is written into existing row i, so the generated grid needs at
                        // least as many rows as there are matching records. Rows past the last
                        // record keep their template content.
                        for (int i = 0; i < list.Count; i++)
                        {
                            rdgM_SB_SDSNBA_CZ_ZWCZ_MX.DataSource[i].ZJ = list[i].ZJ;
                            // ID is the record's zero-based position in the filtered list, not a
                            // stored key. For example, three matching records get IDs 0, 1 and 2.
                            rdgM_SB_SDSNBA_CZ_ZWCZ_MX.DataSource[i].ID = i;
                            // A null amount is skipped, so the template's value in that cell
                            // stays.
                            if (list[i].XMJE1.HasValue)
                            {
                                // The amount is turned into a string and parsed back as a double,
                                // then formatted with N2, which gives group separators and exactly
                                // two decimals. Under a culture like en-US, 1234.5 becomes
                                // "1,234.50". Every other numeric field in this method uses a
                                // plain ToString instead.
                                rdgM_SB_SDSNBA_CZ_ZWCZ_MX.DataSource[i].XMJE1 = double.Parse(list[i].XMJE1.ToString()).ToString("N2");
                            }
                            if (list[i].XMJE2.HasValue)
                            {
                                rdgM_SB_SDSNBA_CZ_ZWCZ_MX.DataSource[i].XMJE2 = double.Parse(list[i].XMJE2.ToString()).ToString("N2");
                            }
                            // The row is marked UnChanged because it only shows data that is
                            // already saved.
                            rdgM_SB_SDSNBA_CZ_ZWCZ_MX.DataSource[i].BES = Mibeto.KJPT.ClientEntity.BaseEntity.BaseEntityState.UnChanged;
                        }
                    }
                }
                // Places the finished grid into the ZWCZ panel. The same panel also gets the ZW
                // and ZQ grids just below, each with its own integer.
                this.SetReportPanel<M_SB_SDSNBA_CZ_ZWCZ_MXEntity>(
                        gM_SB_SDSNBA_ZWCZ,
                        6,
                        rdgM_SB_SDSNBA_CZ_ZWCZ_MX);
                // Unlike the grid above, this one is emptied right after generation and then
                // filled only with newly built entity objects.
                rdgM_SB_SDSNBA_CZ_ZWCZ_ZW = ReportHelper.GenerateForm<M_SB_SDSNBA_CZ_ZWCZ_ZWEntity>(
                   "M_SB_SDSNBA_CZ_ZWCZ_ZW",
                   "M_SB_SDSNBA_CZ_ZWCZ_ZW",
                   dTemplate["M_SB_SDSNBA_CZ_ZWCZ_ZW"].MBNR, false);
                // Clearing first means a null or empty source list leaves no rows at all, rather
                // than the template's rows.
                rdgM_SB_SDSNBA_CZ_ZWCZ_ZW.DataSource.Clear();
                // The ZW grid is filled from the WQ list. The field names differ, but the columns
                // copied match.
                if (SaveNBSDS.listSB_SDSNBA_CZ_ZWCZ_WQ != null)
                {
                    var list = SaveNBSDS.listSB_SDSNBA_CZ_ZWCZ_WQ.Where(p => p.F_CLBG_ZJ == _strCurKey)
                        .ToList();
                    // ToList never returns null, so in practice this guard depends only on whether
                    // any records matched.
                    if (list != null && list.Count > 0)
                    {
                        for (int i = 0; i < list.Count; i++)
                        {
                            // A fresh entity is created for each record. The grid never holds the
                            // saved record objects themselves.
                            M_SB_SDSNBA_CZ_ZWCZ_ZWEntity model = new M_SB_SDSNBA_CZ_ZWCZ_ZWEntity();
                            model.ZJ = list[i].ZJ;
                            // Same zero-based positional ID as in the first grid.
                            model.ID = i;
                            model.ZWRMC = list[i].ZWRMC;
                            model.ZWRSBH = list[i].ZWRSBH;
                            model.ZWRSSZGSWJG = list[i].ZWRSSZGSWJG;
                            // UnChanged here, as with the first grid. Further down, several
                            // rebuilt grids mark their rows New instead.
                            model.BES = Mibeto.KJPT.ClientEntity.BaseEntity.BaseEntityState.UnChanged;
                            rdgM_SB_SDSNBA_CZ_ZWCZ_ZW.DataSource.Add(model);
                        }
                    }
                }
                // Refresh comes after all rows are added, so the grid picks up the rebuilt
                // DataSource before it is placed in the panel.
                rdgM_SB_SDSNBA_CZ_ZWCZ_ZW.Refresh();
                this.SetReportPanel<M_SB_SDSNBA_CZ_ZWCZ_ZWEntity>(
                        gM_SB_SDSNBA_ZWCZ,
                        3,
                        rdgM_SB_SDSNBA_CZ_ZWCZ_ZW);
                // Same clear-and-rebuild steps as the ZW grid, copying the same three text columns
                // from its own list.
                rdgM_SB_SDSNBA_CZ_ZWCZ_ZQ = ReportHelper.GenerateForm<M_SB_SDSNBA_CZ_ZWCZ_ZQEntity>(
                   "M_SB_SDSNBA_CZ_ZWCZ_ZQ",
                   "M_SB_SDSNBA_CZ_ZWCZ_ZQ",
                   dTemplate["M_SB_SDSNBA_CZ_ZWCZ_ZQ"].MBNR, false);
                rdgM_SB_SDSNBA_CZ_ZWCZ_ZQ.DataSource.Clear();
                // This list is listM_SB_SDSNBA_CZ_ZWCZ_ZQ. Its name differs in form from the other
                // source lists, but it is handled the same way.
                if (SaveNBSDS.listM_SB_SDSNBA_CZ_ZWCZ_ZQ != null)
                {
                    var list = SaveNBSDS.listM_SB_SDSNBA_CZ_ZWCZ_ZQ.Where(p => p.F_CLBG_ZJ == _strCurKey)
                        .ToList();
                    if (list != null && list.Count > 0)
                    {
                        for (int i = 0; i < list.Count; i++)
                        {
                            M_SB_SDSNBA_CZ_ZWCZ_ZQEntity model = new M_SB_SDSNBA_CZ_ZWCZ_ZQEntity();
                            model.ZJ = list[i].ZJ;
                            model.ID = i;
                            model.ZWRMC = list[i].ZWRMC;
                            model.ZWRSBH = list[i].ZWRSBH;
                            model.ZWRSSZGSWJG = list[i].ZWRSSZGSWJG;
                            model.BES = Mibeto.KJPT.ClientEntity.BaseEntity.BaseEntityState.UnChanged;
                            rdgM_SB_SDSNBA_CZ_ZWCZ_ZQ.DataSource.Add(model);
                        }
                    }
                }
                // Refreshed before placement, as with the other rebuilt grids.
                rdgM_SB_SDSNBA_CZ_ZWCZ_ZQ.Refresh();
                this.SetReportPanel<M_SB_SDSNBA_CZ_ZWCZ_ZQEntity>(
                        gM_SB_SDSNBA_ZWCZ,
                        4,
                        rdgM_SB_SDSNBA_CZ_ZWCZ_ZQ);
                // First of the five grids placed into the GQSG panel. Like the first grid, it
                // keeps its template rows and overwrites them by index.
                rdgM_SB_SDSNBA_CZ_GQSG_GQSG = ReportHelper.GenerateForm<M_SB_SDSNBA_CZ_GQSG_GQSGEntity>(
                   "M_SB_SDSNBA_CZ_GQSG_GQSG",
                   "M_SB_SDSNBA_CZ_GQSG_GQSG",
                   dTemplate["M_SB_SDSNBA_CZ_GQSG_GQSG"].MBNR, false);
                // This overwrite loop has no list-count guard, so an empty filtered result just
                // leaves the template rows as generated.
                if (SaveNBSDS.listSB_SDSNBA_CZ_GQSG_GQSG != null)
                {
                    var list = SaveNBSDS.listSB_SDSNBA_CZ_GQSG_GQSG.Where(p => p.F_CLBG_ZJ == _strCurKey)
                        .ToList();
                    // Each matching record overwrites template row i. The same rule applies: the
                    // template must supply at least as many rows as there are records for this
                    // key.
                    for (int i = 0; i < list.Count; i++)
                    {
                        rdgM_SB_SDSNBA_CZ_GQSG_GQSG.DataSource[i].ZJ = list[i].ZJ;
                        rdgM_SB_SDSNBA_CZ_GQSG_GQSG.DataSource[i].ID = i;
                        // XMMC is always copied, even when it is null, so a record's null name
                        // replaces the template's text in that row.
                        rdgM_SB_SDSNBA_CZ_GQSG_GQSG.DataSource[i].XMMC = list[i].XMMC;
                        // Each value cell is written only when the source has a value. Cells for
                        // missing numbers keep the template's content.
                        if (list[i].GYJZ.HasValue)
                        {
                            // Plain ToString gives the number's default string form, with no group
                            // separators and no fixed decimal count.
                            rdgM_SB_SDSNBA_CZ_GQSG_GQSG.DataSource[i].GYJZ = list[i].GYJZ.Value.ToString();
                        }
                        if (list[i].ZMJZ.HasValue)
                        {
                            rdgM_SB_SDSNBA_CZ_GQSG_GQSG.DataSource[i].ZMJZ = list[i].ZMJZ.Value.ToString();
                        }
                        if (list[i].YJSJC.HasValue)
                        {
                            rdgM_SB_SDSNBA_CZ_GQSG_GQSG.DataSource[i].YJSJC = list[i].YJSJC.Value.ToString();
                        }
                        rdgM_SB_SDSNBA_CZ_GQSG_GQSG.DataSource[i].BES = Mibeto.KJPT.ClientEntity.BaseEntity.BaseEntityState.UnChanged;
                    }
                }
                // No Refresh comes before placement here, unlike the grids rebuilt from scratch.
                this.SetReportPanel<M_SB_SDSNBA_CZ_GQSG_GQSGEntity>(
                        gM_SB_SDSNBA_GQSG,
                        7,
                        rdgM_SB_SDSNBA_CZ_GQSG_GQSG);
                // Companion grid to the one above, but it is cleared and rebuilt. It reads from
                // listSB_SDSNBA_CZ_GQSG_GQSG1, a separate list from the one that fills the
                // template rows.
                rdgM_SB_SDSNBA_CZ_GQSG_GQSGF = ReportHelper.GenerateForm<M_SB_SDSNBA_CZ_GQSG_GQSGFEntity>(
                   "M_SB_SDSNBA_CZ_GQSG_GQSGF",
                   "M_SB_SDSNBA_CZ_GQSG_GQSGF",
                   dTemplate["M_SB_SDSNBA_CZ_GQSG_GQSGF"].MBNR, false);
                rdgM_SB_SDSNBA_CZ_GQSG_GQSGF.DataSource.Clear();
                if (SaveNBSDS.listSB_SDSNBA_CZ_GQSG_GQSG1 != null)
                {
                    var list = SaveNBSDS.listSB_SDSNBA_CZ_GQSG_GQSG1.Where(p => p.F_CLBG_ZJ == _strCurKey)
                        .ToList();
                    // Every matching record becomes a new row, however many there are, because
                    // rows are appended rather than written by index.
                    for (int i = 0; i < list.Count; i++)
                    {
                        M_SB_SDSNBA_CZ_GQSG_GQSGFEntity model = new M_SB_SDSNBA_CZ_GQSG_GQSGFEntity();
                        model.ZJ = list[i].ZJ;
                        model.ID = i;
                        model.XMMC = list[i].XMMC;
                        // A null GYJZ, ZMJZ or YJSJC leaves that property of the new entity at
                        // whatever value the entity starts with.
                        if (list[i].GYJZ.HasValue)
                        {
                            model.GYJZ = list[i].GYJZ.Value.ToString();
                        }
                        if (list[i].ZMJZ.HasValue)
                        {
                            model.ZMJZ = list[i].ZMJZ.Value.ToString();
                        }
                        if (list[i].YJSJC.HasValue)
                        {
                            model.YJSJC = list[i].YJSJC.Value.ToString();
                        }
                        // All rebuilt rows in this grid are marked UnChanged.
                        model.BES = Mibeto.KJPT.ClientEntity.BaseEntity.BaseEntityState.UnChanged;
                        rdgM_SB_SDSNBA_CZ_GQSG_GQSGF.DataSource.Add(model);
                    }
                }
                rdgM_SB_SDSNBA_CZ_GQSG_GQSGF.Refresh();
                // Placed into the same GQSG panel as the previous grid, with a different integer.
                this.SetReportPanel<M_SB_SDSNBA_CZ_GQSG_GQSGFEntity>(
                        gM_SB_SDSNBA_GQSG,
                        8,
                        rdgM_SB_SDSNBA_CZ_GQSG_GQSGF);
                // Rebuilt grid that copies NSRSBH together with XMMC. Its numeric columns are GYJZ
                // and JSJC.
                rdgM_SB_SDSNBA_CZ_GQSG_GQZC = ReportHelper.GenerateForm<M_SB_SDSNBA_CZ_GQSG_GQZCEntity>(
                   "M_SB_SDSNBA_CZ_GQSG_GQZC",
                   "M_SB_SDSNBA_CZ_GQSG_GQZC",
                   dTemplate["M_SB_SDSNBA_CZ_GQSG_GQZC"].MBNR, false);
                rdgM_SB_SDSNBA_CZ_GQSG_GQZC.DataSource.Clear();
                if (SaveNBSDS.listSB_SDSNBA_CZ_GQSG_GQZC != null)
                {
                    var list = SaveNBSDS.listSB_SDSNBA_CZ_GQSG_GQZC.Where(p => p.F_CLBG_ZJ == _strCurKey)
                        .ToList();
                    for (int i = 0; i < list.Count; i++)
                    {
                        // ID and ZJ are set in the reverse order of the earlier blocks. Both are
                        // plain assignments, so the order has no effect.
                        M_SB_SDSNBA_CZ_GQSG_GQZCEntity model = new M_SB_SDSNBA_CZ_GQSG_GQZCEntity();
                        model.ID = i;
                        model.ZJ = list[i].ZJ;
                        model.NSRSBH = list[i].NSRSBH;
                        model.XMMC = list[i].XMMC;
                        if (list[i].GYJZ.HasValue)
                        {
                            model.GYJZ = list[i].GYJZ.Value.ToString();
                        }
                        // JSJC is copied here, whereas the neighbouring grids copy ZMJZ and YJSJC.
                        if (list[i].JSJC.HasValue)
                        {
                            model.JSJC = list[i].JSJC.Value.ToString();
                        }
                        model.BES = Mibeto.KJPT.ClientEntity.BaseEntity.BaseEntityState.UnChanged;
                        rdgM_SB_SDSNBA_CZ_GQSG_GQZC.DataSource.Add(model);
                    }
                }
                rdgM_SB_SDSNBA_CZ_GQSG_GQZC.Refresh();
                this.SetReportPanel<M_SB_SDSNBA_CZ_GQSG_GQZCEntity>(
                        gM_SB_SDSNBA_GQSG,
                        5,
                        rdgM_SB_SDSNBA_CZ_GQSG_GQZC);
                // Same rebuild steps. The columns are NSRSBH, XMMC and the three GYJZ, ZMJZ and
                // YJSJC amounts.
                rdgM_SB_SDSNBA_CZ_GQSG_XMMX = ReportHelper.GenerateForm<M_SB_SDSNBA_CZ_GQSG_XMMXEntity>(
                   "M_SB_SDSNBA_CZ_GQSG_XMMX",
                   "M_SB_SDSNBA_CZ_GQSG_XMMX",
                   dTemplate["M_SB_SDSNBA_CZ_GQSG_XMMX"].MBNR, false);
                rdgM_SB_SDSNBA_CZ_GQSG_XMMX.DataSource.Clear();
                if (SaveNBSDS.listSB_SDSNBA_CZ_GQSG_XMMX != null)
                {
                    var list = SaveNBSDS.listSB_SDSNBA_CZ_GQSG_XMMX.Where(p => p.F_CLBG_ZJ == _strCurKey)
                        .ToList();
                    for (int i = 0; i < list.Count; i++)
                    {
                        // One new entity per matching record, with its ID taken from the position
                        // in the filtered list.
                        M_SB_SDSNBA_CZ_GQSG_XMMXEntity model = new M_SB_SDSNBA_CZ_GQSG_XMMXEntity();
                        model.ID = i;
                        model.ZJ = list[i].ZJ;
                        model.NSRSBH = list[i].NSRSBH;
                        model.XMMC = list[i].XMMC;
                        if (list[i].GYJZ.HasValue)
                        {
                            model.GYJZ = list[i].GYJZ.Value.ToString();
                        }
                        if (list[i].ZMJZ.HasValue)
                        {
                            model.ZMJZ = list[i].ZMJZ.Value.ToString();
                        }
                        if (list[i].YJSJC.HasValue)
                        {
                            model.YJSJC = list[i].YJSJC.Value.ToString();
                        }
                        model.BES = Mibeto.KJPT.ClientEntity.BaseEntity.BaseEntityState.UnChanged;
                        rdgM_SB_SDSNBA_CZ_GQSG_XMMX.DataSource.Add(model);
                    }
                }
                rdgM_SB_SDSNBA_CZ_GQSG_XMMX.Refresh();
                // Fourth grid placed into the GQSG panel.
                this.SetReportPanel<M_SB_SDSNBA_CZ_GQSG_XMMXEntity>(
                        gM_SB_SDSNBA_GQSG,
                        4,
                        rdgM_SB_SDSNBA_CZ_GQSG_XMMX);
                // Last grid of the GQSG group. Its rows carry taxpayer text fields plus BL and
                // SDHSS.
                rdgM_SB_SDSNBA_CZ_GQSG_ZR = ReportHelper.GenerateForm<M_SB_SDSNBA_CZ_GQSG_ZREntity>(
                   "M_SB_SDSNBA_CZ_GQSG_ZR",
                   "M_SB_SDSNBA_CZ_GQSG_ZR",
                   dTemplate["M_SB_SDSNBA_CZ_GQSG_ZR"].MBNR, false);
                rdgM_SB_SDSNBA_CZ_GQSG_ZR.DataSource.Clear();
                // Reads from listSSB_SDSNBA_CZ_GQSG_ZR. The name is used here exactly as it
                // appears on SaveNBSDS.
                if (SaveNBSDS.listSSB_SDSNBA_CZ_GQSG_ZR != null)
                {
                    var list = SaveNBSDS.listSSB_SDSNBA_CZ_GQSG_ZR.Where(p => p.F_CLBG_ZJ == _strCurKey)
                        .ToList();
                    for (int i = 0; i < list.Count; i++)
                    {
                        M_SB_SDSNBA_CZ_GQSG_ZREntity model = new M_SB_SDSNBA_CZ_GQSG_ZREntity();
                        model.ZJ = list[i].ZJ;
                        model.ID = i;
                        model.NSRSBH = list[i].NSRSBH;
                        model.NSRMC = list[i].NSRMC;
                        model.ZGSWJG = list[i].ZGSWJG;
                        // BL and SDHSS are converted with plain ToString only when present.
                        if (list[i].BL.HasValue)
                        {
                            model.BL = list[i].BL.Value.ToString();
                        }
                        if (list[i].SDHSS.HasValue)
                        {
                            model.SDHSS = list[i].SDHSS.Value.ToString();
                        }
                        // Rows in this grid are marked New, not UnChanged, even though they come
                        // from the saved list.
                        model.BES = Mibeto.KJPT.ClientEntity.BaseEntity.BaseEntityState.New;
                        rdgM_SB_SDSNBA_CZ_GQSG_ZR.DataSource.Add(model);
                    }
                }
                rdgM_SB_SDSNBA_CZ_GQSG_ZR.Refresh();
                this.SetReportPanel<M_SB_SDSNBA_CZ_GQSG_ZREntity>(
                        gM_SB_SDSNBA_GQSG,
                        3,
                        rdgM_SB_SDSNBA_CZ_GQSG_ZR);
                // First of the five grids placed into the ZCSG panel. It is a rebuilt grid with
                // GYJZ and JSJZ as its amounts.
                rdgM_SB_SDSNBA_CZ_ZCSG_MX = ReportHelper.GenerateForm<M_SB_SDSNBA_CZ_ZCSG_MXEntity>(
                   "M_SB_SDSNBA_CZ_ZCSG_MX",
                   "M_SB_SDSNBA_CZ_ZCSG_MX",
                   dTemplate["M_SB_SDSNBA_CZ_ZCSG_MX"].MBNR, false);
                rdgM_SB_SDSNBA_CZ_ZCSG_MX.DataSource.Clear();
                if (SaveNBSDS.listSB_SDSNBA_CZ_ZCSG_MX != null)
                {
                    var list = SaveNBSDS.listSB_SDSNBA_CZ_ZCSG_MX.Where(p => p.F_CLBG_ZJ == _strCurKey)
                        .ToList();
                    for (int i = 0; i < list.Count; i++)
                    {
                        M_SB_SDSNBA_CZ_ZCSG_MXEntity model = new M_SB_SDSNBA_CZ_ZCSG_MXEntity();
                        model.ZJ = list[i].ZJ;
                        model.ID = i;
                        model.XMMC = list[i].XMMC;
                        if (list[i].GYJZ.HasValue)
                        {
                            model.GYJZ = list[i].GYJZ.Value.ToString();
                        }
                        // This block copies JSJZ, a different source property from the JSJC copied
                        // in the GQZC and XM blocks.
                        if (list[i].JSJZ.HasValue)
                        {
                            model.JSJZ = list[i].JSJZ.Value.ToString();
                        }
                        model.BES = Mibeto.KJPT.ClientEntity.BaseEntity.BaseEntityState.UnChanged;
                        rdgM_SB_SDSNBA_CZ_ZCSG_MX.DataSource.Add(model);
                    }
                }
                rdgM_SB_SDSNBA_CZ_ZCSG_MX.Refresh();
                // The integer passed here is 8. The other ZCSG grids below pass 7, 6, 5 and 4.
                this.SetReportPanel<M_SB_SDSNBA_CZ_ZCSG_MXEntity>(
                        gM_SB_SDSNBA_ZCSG,
                        8,
                        rdgM_SB_SDSNBA_CZ_ZCSG_MX);
                // This ZCSG grid keeps the rows its template generates and overwrites them by
                // index, in the same way as the first and the GQSG_GQSG grids.
                rdgM_SB_SDSNBA_CZ_ZCSG_SR = ReportHelper.GenerateForm<M_SB_SDSNBA_CZ_ZCSG_SREntity>(
                   "M_SB_SDSNBA_CZ_ZCSG_SR",
                   "M_SB_SDSNBA_CZ_ZCSG_SR",
                   dTemplate["M_SB_SDSNBA_CZ_ZCSG_SR"].MBNR, false);
                // A null list leaves the template rows untouched. Otherwise the template needs a
                // row for every matching record.
                if (SaveNBSDS.listSB_SDSNBA_CZ_ZCSG_SR != null)
                {
                    var list = SaveNBSDS.listSB_SDSNBA_CZ_ZCSG_SR.Where(p => p.F_CLBG_ZJ == _strCurKey)
                        .ToList();
                    for (int i = 0; i < list.Count; i++)
                    {
                        rdgM_SB_SDSNBA_CZ_ZCSG_SR.DataSource[i].ZJ = list[i].ZJ;
                        rdgM_SB_SDSNBA_CZ_ZCSG_SR.DataSource[i].ID = i;
                        // Every overwritten row gets the type code "0". The companion SRF grid
                        // below builds its rows with "1".
                        rdgM_SB_SDSNBA_CZ_ZCSG_SR.DataSource[i].XMLX = "0";
                        rdgM_SB_SDSNBA_CZ_ZCSG_SR.DataSource[i].XMMC = list[i].XMMC;
                        if (list[i].GYJZ.HasValue)
                        {
                            rdgM_SB_SDSNBA_CZ_ZCSG_SR.DataSource[i].GYJZ = list[i].GYJZ.Value.ToString();
                        }
                        if (list[i].ZMJZ.HasValue)
                        {
                            rdgM_SB_SDSNBA_CZ_ZCSG_SR.DataSource[i].ZMJZ = list[i].ZMJZ.Value.ToString();
                        }
                        // Four optional amounts are copied one by one. Each one is written only if
                        // the source holds a value.
                        if (list[i].YJSJZ.HasValue)
                        {
                            rdgM_SB_SDSNBA_CZ_ZCSG_SR.DataSource[i].YJSJZ = list[i].YJSJZ.Value.ToString();
                        }
                        if (list[i].ZRSDHSS.HasValue)
                        {
                            rdgM_SB_SDSNBA_CZ_ZCSG_SR.DataSource[i].ZRSDHSS = list[i].ZRSDHSS.Value.ToString();
                        }
                        // Overwritten rows are marked UnChanged. The SRF rows added next are
                        // marked New.
                        rdgM_SB_SDSNBA_CZ_ZCSG_SR.DataSource[i].BES = Mibeto.KJPT.ClientEntity.BaseEntity.BaseEntityState.UnChanged;
                    }
                }
                this.SetReportPanel<M_SB_SDSNBA_CZ_ZCSG_SREntity>(
                        gM_SB_SDSNBA_ZCSG,
                        7,
                        rdgM_SB_SDSNBA_CZ_ZCSG_SR);
                // Rebuilt companion to the SR grid. It reads from listSB_SDSNBA_CZ_ZCSG_SR1 rather
                // than the list used for the template rows.
                rdgM_SB_SDSNBA_CZ_ZCSG_SRF = ReportHelper.GenerateForm<M_SB_SDSNBA_CZ_ZCSG_SRFEntity>(
                   "M_SB_SDSNBA_CZ_ZCSG_SRF",
                   "M_SB_SDSNBA_CZ_ZCSG_SRF",
                   dTemplate["M_SB_SDSNBA_CZ_ZCSG_SRF"].MBNR, false);
                rdgM_SB_SDSNBA_CZ_ZCSG_SRF.DataSource.Clear();
                if (SaveNBSDS.listSB_SDSNBA_CZ_ZCSG_SR1 != null)
                {
                    var list = SaveNBSDS.listSB_SDSNBA_CZ_ZCSG_SR1.Where(p => p.F_CLBG_ZJ == _strCurKey)
                        .ToList();
                    for (int i = 0; i < list.Count; i++)
                    {
                        M_SB_SDSNBA_CZ_ZCSG_SRFEntity model = new M_SB_SDSNBA_CZ_ZCSG_SRFEntity();
                        model.ZJ = list[i].ZJ;
                        model.ID = i;
                        // BES is set to New before the data fields are filled. Every row added to
                        // this grid is New.
                        model.BES = Mibeto.KJPT.ClientEntity.BaseEntity.BaseEntityState.New;
                        // The type code "1" separates these rows from the "0" rows written into
                        // the SR grid above.
                        model.XMLX = "1";
                        model.XMMC = list[i].XMMC;
                        if (list[i].GYJZ.HasValue)
                        {
                            model.GYJZ = list[i].GYJZ.Value.ToString();
                        }
                        if (list[i].ZMJZ.HasValue)
                        {
                            model.ZMJZ = list[i].ZMJZ.Value.ToString();
                        }
                        if (list[i].YJSJZ.HasValue)
                        {
                            model.YJSJZ = list[i].YJSJZ.Value.ToString();
                        }
                        if (list[i].ZRSDHSS.HasValue)
                        {
                            model.ZRSDHSS = list[i].ZRSDHSS.Value.ToString();
                        }
                        rdgM_SB_SDSNBA_CZ_ZCSG_SRF.DataSource.Add(model);
                    }
                }
                // In this block the grid is placed into the panel first and refreshed afterwards,
                // the reverse of the order used for the other rebuilt grids.
                this.SetReportPanel<M_SB_SDSNBA_CZ_ZCSG_SRFEntity>(
                        gM_SB_SDSNBA_ZCSG,
                        6,
                        rdgM_SB_SDSNBA_CZ_ZCSG_SRF);
                rdgM_SB_SDSNBA_CZ_ZCSG_SRF.Refresh();
                // Rebuilt grid with GYJZ and JSJC as its amounts. Its rows are marked UnChanged.
                rdgM_SB_SDSNBA_CZ_ZCSG_XM = ReportHelper.GenerateForm<M_SB_SDSNBA_CZ_ZCSG_XMEntity>(
                   "M_SB_SDSNBA_CZ_ZCSG_XM",
                   "M_SB_SDSNBA_CZ_ZCSG_XM",
                   dTemplate["M_SB_SDSNBA_CZ_ZCSG_XM"].MBNR, false);
                rdgM_SB_SDSNBA_CZ_ZCSG_XM.DataSource.Clear();
                if (SaveNBSDS.listSB_SDSNBA_CZ_ZCSG_XM != null)
                {
                    var list = SaveNBSDS.listSB_SDSNBA_CZ_ZCSG_XM.Where(p => p.F_CLBG_ZJ == _strCurKey)
                        .ToList();
                    for (int i = 0; i < list.Count; i++)
                    {
                        M_SB_SDSNBA_CZ_ZCSG_XMEntity model = new M_SB_SDSNBA_CZ_ZCSG_XMEntity();
                        model.ZJ = list[i].ZJ;
                        model.ID = i;
                        model.XMMC = list[i].XMMC;
                        if (list[i].GYJZ.HasValue)
                        {
                            model.GYJZ = list[i].GYJZ.Value.ToString();
                        }
                        if (list[i].JSJC.HasValue)
                        {
                            model.JSJC = list[i].JSJC.Value.ToString();
                        }
                        model.BES = Mibeto.KJPT.ClientEntity.BaseEntity.BaseEntityState.UnChanged;
                        rdgM_SB_SDSNBA_CZ_ZCSG_XM.DataSource.Add(model);
                    }
                }
                rdgM_SB_SDSNBA_CZ_ZCSG_XM.Refresh();
                this.SetReportPanel<M_SB_SDSNBA_CZ_ZCSG_XMEntity>(
                        gM_SB_SDSNBA_ZCSG,
                        5,
                        rdgM_SB_SDSNBA_CZ_ZCSG_XM);
                // Last ZCSG grid. It copies four optional amounts and marks its rows New.
                rdgM_SB_SDSNBA_CZ_ZCSG_ZR = ReportHelper.GenerateForm<M_SB_SDSNBA_CZ_ZCSG_ZREntity>(
                   "M_SB_SDSNBA_CZ_ZCSG_ZR",
                   "M_SB_SDSNBA_CZ_ZCSG_ZR",
                   dTemplate["M_SB_SDSNBA_CZ_ZCSG_ZR"].MBNR, false);
                rdgM_SB_SDSNBA_CZ_ZCSG_ZR.DataSource.Clear();
                if (SaveNBSDS.listSB_SDSNBA_CZ_ZCSG_ZR != null)
                {
                    var list = SaveNBSDS.listSB_SDSNBA_CZ_ZCSG_ZR.Where(p => p.F_CLBG_ZJ == _strCurKey)
                        .ToList();
                    for (int i = 0; i < list.Count; i++)
                    {
                        M_SB_SDSNBA_CZ_ZCSG_ZREntity model = new M_SB_SDSNBA_CZ_ZCSG_ZREntity();
                        model.ZJ = list[i].ZJ;
                        model.ID = i;
                        // As in the SRF block, BES is assigned before the data fields and is
                        // always New for this grid.
                        model.BES = Mibeto.KJPT.ClientEntity.BaseEntity.BaseEntityState.New;
                        model.XMMC = list[i].XMMC;
                        if (list[i].GYJZ.HasValue)
                        {
                            model.GYJZ = list[i].GYJZ.Value.ToString();
                        }
                        if (list[i].ZMJZ.HasValue)
                        {
                            model.ZMJZ = list[i].ZMJZ.Value.ToString();
                        }
                        if (list[i].YJSJC.HasValue)
                        {
                            model.YJSJC = list[i].YJSJC.Value.ToString();
                        }
                        if (list[i].ZRSDHSS.HasValue)
                        {
                            model.ZRSDHSS = list[i].ZRSDHSS.Value.ToString();
                        }
                        rdgM_SB_SDSNBA_CZ_ZCSG_ZR.DataSource.Add(model);
                    }
                }
                rdgM_SB_SDSNBA_CZ_ZCSG_ZR.Refresh();
                this.SetReportPanel<M_SB_SDSNBA_CZ_ZCSG_ZREntity>(
                        gM_SB_SDSNBA_ZCSG,
                        4,
                        rdgM_SB_SDSNBA_CZ_ZCSG_ZR);
                // First of the three grids placed into the QYHB panel. It holds one row per
                // matching record, with identifier, name, CGBL and BHBSWJG.
                rdgM_SB_SDSNBA_CZ_QYHB_GDXX = ReportHelper.GenerateForm<M_SB_SDSNBA_CZ_QYHB_GDXXEntity>(
                   "M_SB_SDSNBA_CZ_QYHB_GDXX",
                   "M_SB_SDSNBA_CZ_QYHB_GDXX",
                   dTemplate["M_SB_SDSNBA_CZ_QYHB_GDXX"].MBNR, false);
                rdgM_SB_SDSNBA_CZ_QYHB_GDXX.DataSource.Clear();
                if (SaveNBSDS.listSB_SDSNBA_CZ_QYHB_GDXX != null)
                {
                    var list = SaveNBSDS.listSB_SDSNBA_CZ_QYHB_GDXX.Where(p => p.F_CLBG_ZJ == _strCurKey)
                        .ToList();
                    for (int i = 0; i < list.Count; i++)
                    {
                        // All three QYHB grids build New rows with zero-based positional IDs.
                        M_SB_SDSNBA_CZ_QYHB_GDXXEntity model = new M_SB_SDSNBA_CZ_QYHB_GDXXEntity();
                        model.ZJ = list[i].ZJ;
                        model.ID = i;
                        model.BES = Mibeto.KJPT.ClientEntity.BaseEntity.BaseEntityState.New;
                        model.NSRSBH = list[i].NSRSBH;
                        model.BHBQYGDMC = list[i].BHBQYGDMC;
                        // CGBL is the only optional number in this grid. When it is absent, the
                        // new entity's CGBL stays at its starting value.
                        if (list[i].CGBL.HasValue)
                        {
                            model.CGBL = list[i].CGBL.Value.ToString();
                        }
                        model.BHBSWJG = list[i].BHBSWJG;
                        rdgM_SB_SDSNBA_CZ_QYHB_GDXX.DataSource.Add(model);
                    }
                }
                rdgM_SB_SDSNBA_CZ_QYHB_GDXX.Refresh();
                this.SetReportPanel<M_SB_SDSNBA_CZ_QYHB_GDXXEntity>(
                        gM_SB_SDSNBA_QYHB,
                        4,
                        rdgM_SB_SDSNBA_CZ_QYHB_GDXX);
                // Rebuilt QYHB grid with GDMC and XMMC text plus the GYJZ and JSJC amounts.
                rdgM_SB_SDSNBA_CZ_QYHB_GQZC = ReportHelper.GenerateForm<M_SB_SDSNBA_CZ_QYHB_GQZCEntity>(
                   "M_SB_SDSNBA_CZ_QYHB_GQZC",
                   "M_SB_SDSNBA_CZ_QYHB_GQZC",
                   dTemplate["M_SB_SDSNBA_CZ_QYHB_GQZC"].MBNR, false);
                rdgM_SB_SDSNBA_CZ_QYHB_GQZC.DataSource.Clear();
                if (SaveNBSDS.listSB_SDSNBA_CZ_QYHB_GQZC != null)
                {
                    var list = SaveNBSDS.listSB_SDSNBA_CZ_QYHB_GQZC.Where(p => p.F_CLBG_ZJ == _strCurKey)
                        .ToList();
                    for (int i = 0; i < list.Count; i++)
                    {
                        M_SB_SDSNBA_CZ_QYHB_GQZCEntity model = new M_SB_SDSNBA_CZ_QYHB_GQZCEntity();
                        model.ZJ = list[i].ZJ;
                        model.ID = i;
                        model.BES = Mibeto.KJPT.ClientEntity.BaseEntity.BaseEntityState.New;
                        model.GDMC = list[i].GDMC;
                        model.XMMC = list[i].XMMC;
                        if (list[i].GYJZ.HasValue)
                        {
                            model.GYJZ = list[i].GYJZ.Value.ToString();
                        }
                        if (list[i].JSJC.HasValue)
                        {
                            model.JSJC = list[i].JSJC.Value.ToString();
                        }
                        rdgM_SB_SDSNBA_CZ_QYHB_GQZC.DataSource.Add(model);
                    }
                }
                rdgM_SB_SDSNBA_CZ_QYHB_GQZC.Refresh();
                this.SetReportPanel<M_SB_SDSNBA_CZ_QYHB_GQZCEntity>(
                        gM_SB_SDSNBA_QYHB,
                        6,
                        rdgM_SB_SDSNBA_CZ_QYHB_GQZC);
                // Text-only grid. No numbers are converted, so every matching record maps directly
                // to one New row.
                rdgM_SB_SDSNBA_CZ_QYHB_QYXX = ReportHelper.GenerateForm<M_SB_SDSNBA_CZ_QYHB_QYXXEntity>(
                   "M_SB_SDSNBA_CZ_QYHB_QYXX",
                   "M_SB_SDSNBA_CZ_QYHB_QYXX",
                   dTemplate["M_SB_SDSNBA_CZ_QYHB_QYXX"].MBNR, false);
                rdgM_SB_SDSNBA_CZ_QYHB_QYXX.DataSource.Clear();
                if (SaveNBSDS.listSB_SDSNBA_CZ_QYHB_QYXX != null)
                {
                    var list = SaveNBSDS.listSB_SDSNBA_CZ_QYHB_QYXX.Where(p => p.F_CLBG_ZJ == _strCurKey)
                        .ToList();
                    for (int i = 0; i < list.Count; i++)
                    {
                        // BHBNSRSBH, BHBQYMC and BHBSWJG are copied as they are, including nulls.
                        M_SB_SDSNBA_CZ_QYHB_QYXXEntity model = new M_SB_SDSNBA_CZ_QYHB_QYXXEntity();
                        model.ZJ = list[i].ZJ;
                        model.ID = i;
                        model.BES = Mibeto.KJPT.ClientEntity.BaseEntity.BaseEntityState.New;
                        model.BHBNSRSBH = list[i].BHBNSRSBH;
                        model.BHBQYMC = list[i].BHBQYMC;
                        model.BHBSWJG = list[i].BHBSWJG;
                        rdgM_SB_SDSNBA_CZ_QYHB_QYXX.DataSource.Add(model);
                    }
                }
                rdgM_SB_SDSNBA_CZ_QYHB_QYXX.Refresh();
                this.SetReportPanel<M_SB_SDSNBA_CZ_QYHB_QYXXEntity>(
                        gM_SB_SDSNBA_QYHB,
                        3,
                        rdgM_SB_SDSNBA_CZ_QYHB_QYXX);
                // First of the four grids placed into the QYFL panel. It has the same shape as the
                // QYHB GQZC grid, with GDMC, XMMC, GYJZ and JSJC.
                rdgM_SB_SDSNBA_CZ_QYFL_BFL = ReportHelper.GenerateForm<M_SB_SDSNBA_CZ_QYFL_BFLEntity>(
                   "M_SB_SDSNBA_CZ_QYFL_BFL",
                   "M_SB_SDSNBA_CZ_QYFL_BFL",
                   dTemplate["M_SB_SDSNBA_CZ_QYFL_BFL"].MBNR, false);
                rdgM_SB_SDSNBA_CZ_QYFL_BFL.DataSource.Clear();
                if (SaveNBSDS.listSB_SDSNBA_CZ_QYFL_BFL != null)
                {
                    var list = SaveNBSDS.listSB_SDSNBA_CZ_QYFL_BFL.Where(p => p.F_CLBG_ZJ == _strCurKey)
                        .ToList();
                    for (int i = 0; i < list.Count; i++)
                    {
                        M_SB_SDSNBA_CZ_QYFL_BFLEntity model = new M_SB_SDSNBA_CZ_QYFL_BFLEntity();
                        model.ZJ = list[i].ZJ;
                        model.ID = i;
                        // Rows here are marked New, like all four QYFL grids.
                        model.BES = Mibeto.KJPT.ClientEntity.BaseEntity.BaseEntityState.New;
                        model.GDMC = list[i].GDMC;
                        model.XMMC = list[i].XMMC;
                        if (list[i].GYJZ.HasValue)
                        {
                            model.GYJZ = list[i].GYJZ.Value.ToString();
                        }
                        if (list[i].JSJC.HasValue)
                        {
                            model.JSJC = list[i].JSJC.Value.ToString();
                        }
                        rdgM_SB_SDSNBA_CZ_QYFL_BFL.DataSource.Add(model);
                    }
                }
                rdgM_SB_SDSNBA_CZ_QYFL_BFL.Refresh();
                this.SetReportPanel<M_SB_SDSNBA_CZ_QYFL_BFLEntity>(
                        gM_SB_SDSNBA_QYFL,
                        7,
                        rdgM_SB_SDSNBA_CZ_QYFL_BFL);
                // Rebuilt QYFL grid holding NSRSBH, QYMC and the JSJCZC and JSJCFZ amounts.
                rdgM_SB_SDSNBA_CZ_QYFL_FLXX = ReportHelper.GenerateForm<M_SB_SDSNBA_CZ_QYFL_FLXXEntity>(
                   "M_SB_SDSNBA_CZ_QYFL_FLXX",
                   "M_SB_SDSNBA_CZ_QYFL_FLXX",
                   dTemplate["M_SB_SDSNBA_CZ_QYFL_FLXX"].MBNR, false);
                rdgM_SB_SDSNBA_CZ_QYFL_FLXX.DataSource.Clear();
                if (SaveNBSDS.listSB_SDSNBA_CZ_QYFL_FLXX != null)
                {
                    var list = SaveNBSDS.listSB_SDSNBA_CZ_QYFL_FLXX.Where(p => p.F_CLBG_ZJ == _strCurKey)
                        .ToList();
                    for (int i = 0; i < list.Count; i++)
                    {
                        M_SB_SDSNBA_CZ_QYFL_FLXXEntity model = new M_SB_SDSNBA_CZ_QYFL_FLXXEntity();
                        model.ZJ = list[i].ZJ;
                        model.ID = i;
                        model.BES = Mibeto.KJPT.ClientEntity.BaseEntity.BaseEntityState.New;
                        model.NSRSBH = list[i].NSRSBH;
                        // The two amounts are converted independently. A row can end up with one
                        // of them filled and the other left at the entity's starting value.
                        if (list[i].JSJCZC.HasValue)
                        {
                            model.JSJCZC = list[i].JSJCZC.Value.ToString();
                        }
                        model.QYMC = list[i].QYMC;
                        if (list[i].JSJCFZ.HasValue)
                        {
                            model.JSJCFZ = list[i].JSJCFZ.Value.ToString();
                        }
                        // NSRSBH and QYMC are set a second time from the same record, so they end
                        // with the same values as before.
                        model.NSRSBH = list[i].NSRSBH;
                        model.QYMC = list[i].QYMC;
                        rdgM_SB_SDSNBA_CZ_QYFL_FLXX.DataSource.Add(model);
                    }
                }
                rdgM_SB_SDSNBA_CZ_QYFL_FLXX.Refresh();
                this.SetReportPanel<M_SB_SDSNBA_CZ_QYFL_FLXXEntity>(
                        gM_SB_SDSNBA_QYFL,
                        6,
                        rdgM_SB_SDSNBA_CZ_QYFL_FLXX);
                // Rebuilt QYFL grid with the BFL identifier and name, three optional amounts and
                // BFLSWJG.
                rdgM_SB_SDSNBA_CZ_QYFL_GDXX = ReportHelper.GenerateForm<M_SB_SDSNBA_CZ_QYFL_GDXXEntity>(
                   "M_SB_SDSNBA_CZ_QYFL_GDXX",
                   "M_SB_SDSNBA_CZ_QYFL_GDXX",
                   dTemplate["M_SB_SDSNBA_CZ_QYFL_GDXX"].MBNR, false);
                rdgM_SB_SDSNBA_CZ_QYFL_GDXX.DataSource.Clear();
                if (SaveNBSDS.listSB_SDSNBA_CZ_QYFL_GDXX != null)
                {
                    var list = SaveNBSDS.listSB_SDSNBA_CZ_QYFL_GDXX.Where(p => p.F_CLBG_ZJ == _strCurKey)
                        .ToList();
                    for (int i = 0; i < list.Count; i++)
                    {
                        M_SB_SDSNBA_CZ_QYFL_GDXXEntity model = new M_SB_SDSNBA_CZ_QYFL_GDXXEntity();
                        model.ZJ = list[i].ZJ;
                        model.ID = i;
                        model.BES = Mibeto.KJPT.ClientEntity.BaseEntity.BaseEntityState.New;
                        model.BFLNSRSBH = list[i].BFLNSRSBH;
                        model.BFLGDMC = list[i].BFLGDMC;
                        // CGBL, GQGYJZ and GQYJSJC are each converted only when present.
                        if (list[i].CGBL.HasValue)
                        {
                            model.CGBL = list[i].CGBL.Value.ToString();
                        }
                        if (list[i].GQGYJZ.HasValue)
                        {
                            model.GQGYJZ = list[i].GQGYJZ.Value.ToString();
                        }
                        if (list[i].GQYJSJC.HasValue)
                        {
                            model.GQYJSJC = list[i].GQYJSJC.Value.ToString();
                        }
                        model.BFLSWJG = list[i].BFLSWJG;
                        rdgM_SB_SDSNBA_CZ_QYFL_GDXX.DataSource.Add(model);
                    }
                }
                rdgM_SB_SDSNBA_CZ_QYFL_GDXX.Refresh();
                this.SetReportPanel<M_SB_SDSNBA_CZ_QYFL_GDXXEntity>(
                        gM_SB_SDSNBA_QYFL,
                        4,
                        rdgM_SB_SDSNBA_CZ_QYFL_GDXX);
                // Last grid of the method. Of the records matching the current key, only some are
                // shown, as filtered below.
                rdgM_SB_SDSNBA_CZ_QYFL_QYXX = ReportHelper.GenerateForm<M_SB_SDSNBA_CZ_QYFL_QYXXEntity>(
                   "M_SB_SDSNBA_CZ_QYFL_QYXX",
                   "M_SB_SDSNBA_CZ_QYFL_QYXX",
                   dTemplate["M_SB_SDSNBA_CZ_QYFL_QYXX"].MBNR, false);
                rdgM_SB_SDSNBA_CZ_QYFL_QYXX.DataSource.Clear();
                if (SaveNBSDS.listSB_SDSNBA_CZ_QYFL_QYXX != null)
                {
                    var list = SaveNBSDS.listSB_SDSNBA_CZ_QYFL_QYXX.Where(p => p.F_CLBG_ZJ == _strCurKey)
                        .ToList();
                    // The loop runs over every matching record, but rows are added only for those
                    // that pass the FLLX check.
                    for (int i = 0; i < list.Count; i++)
                    {
                        // Only records with FLLX equal to 0 get a row. Any other value is skipped,
                        // so the grid can end up with fewer rows than matching records, or none.
                        if (list[i].FLLX == 0)
                        {
                            // No ID is assigned in this block, unlike every other grid, so each
                            // row keeps the entity's starting ID.
                            M_SB_SDSNBA_CZ_QYFL_QYXXEntity model = new M_SB_SDSNBA_CZ_QYFL_QYXXEntity();
                            model.ZJ = list[i].ZJ;
                            model.BES = Mibeto.KJPT.ClientEntity.BaseEntity.BaseEntityState.New;
                            // The grid stores FLLX as the string "0", which matches the numeric
                            // filter above.
                            model.FLLX = "0";
                            model.NSRSBH = list[i].NSRSBH;
                            model.QYMC = list[i].QYMC;
                            model.SWJG = list[i].SWJG;
                            // Six optional amounts follow. Each is converted with plain ToString
                            // only when the source has a value.
                            if (list[i].JSJCZC.HasValue)
                            {
                                model.JSJCZC = list[i].JSJCZC.Value.ToString();
                            }
                            if (list[i].JSJCFZ.HasValue)
                            {
                                model.JSJCFZ = list[i].JSJCFZ.Value.ToString();
                            }
                            if (list[i].JSJCJZC.HasValue)
                            {
                                model.JSJCJZC = list[i].JSJCJZC.Value.ToString();
                            }
                            if (list[i].GYJZZC.HasValue)
                            {
                                model.GYJZZC = list[i].GYJZZC.Value.ToString();
                            }
                            if (list[i].GYJZFZ.HasValue)
                            {
                                model.GYJZFZ = list[i].GYJZFZ.Value.ToString();
                            }
                            if (list[i].GYJZJZC.HasValue)
                            {
                                model.GYJZJZC = list[i].GYJZJZC.Value.ToString();
                            }
                            rdgM_SB_SDSNBA_CZ_QYFL_QYXX.DataSource.Add(model);
                        }
                    }
                }
                // Refreshed only after the filtered rows are added, so skipped records never show
                // up in the grid.
                rdgM_SB_SDSNBA_CZ_QYFL_QYXX.Refresh();
                // Placed into the QYFL panel last, after the BFL, FLXX and GDXX grids.
                this.SetReportPanel<M_SB_SDSNBA_CZ_QYFL_QYXXEntity>(
                        gM_SB_SDSNBA_QYFL,
                        5,
                        rdgM_SB_SDSNBA_CZ_QYFL_QYXX);
                // Reached only after every grid has been built and placed. The argument is
                // returned without any change.
                return reportDictionary;
            }
            catch (Exception ex)
            {
                // Any exception from the work above reaches the caller from here. Grids built
                // before the failure keep their new forms, and later ones keep whatever they held
                // before the call.
                throw ex;
            }
        }
        #endregion
    }
}
