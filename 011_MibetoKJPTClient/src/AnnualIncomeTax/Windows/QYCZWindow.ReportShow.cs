/*
 * Builds each report grid this window shows for the record selected by _strCurKey and attaches
 * each grid to the group node for its section. The method repeats one pattern per grid, in a fixed
 * order: create the control from its template in dTemplate, take the entries of a SaveNBSDS list
 * whose F_CLBG_ZJ equals _strCurKey, copy them into the control's DataSource, then place the
 * control with SetReportPanel. Seventeen grids are cleared and rebuilt from new entity objects,
 * while three overwrite rows already present in the generated DataSource by index. All sections
 * share the window's rdg members, dTemplate, SaveNBSDS and _strCurKey, and they run inside one try
 * block, so a failure stops every section after it.
 */
#region Namespaces

using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using Mibeto.KJPT.Client.Commons;
using Mibeto.KJPT.Client.Server.MibetoService;
using Mibeto.KJPT.ClientBLL;
using Mibeto.KJPT.ClientEntity;

#endregion Namespaces

namespace Mibeto.KJPT.Client.AnnualIncomeTax.Windows
{
    public partial class QYCZWindow : BaseWindow
    {
        /// <summary>
        /// 制作报表
        /// </summary>
        private Dictionary<string, object> ReportShow(Dictionary<string, object> reportDictionary)
        {
            // The method returns reportDictionary exactly as it received it, because nothing in
            // the body reads, adds to or replaces it. Callers get their own reference back once
            // all twenty grids are built. Everything runs inside this single try, so an exception
            // in any section skips every later section. Grids already placed on their nodes by
            // earlier sections stay attached, because nothing undoes them.
            try
            {
                #region 纳税服务 5 债务重组 zwcz ZWCZ
                // dLoadingReports is emptied once, at the start of the pass and before the first
                // GenerateForm call. It is not cleared again between the twenty grids built below,
                // so whatever those calls leave in it builds up over the whole pass.
                ReportHelper.dLoadingReports.Clear();
                // The table name is passed twice, and the template text is read from dTemplate by
                // the same name through its MBNR member, so that key must be present in dTemplate.
                // Every GenerateForm call in this method passes false as the last argument. The
                // returned control replaces whatever rdgM_SB_SDSNBA_CZ_ZWCZ_MX held from an
                // earlier call, so nothing from the previous pass stays in this member.
                rdgM_SB_SDSNBA_CZ_ZWCZ_MX = ReportHelper.GenerateForm<M_SB_SDSNBA_CZ_ZWCZ_MXEntity>("M_SB_SDSNBA_CZ_ZWCZ_MX", "M_SB_SDSNBA_CZ_ZWCZ_MX", dTemplate["M_SB_SDSNBA_CZ_ZWCZ_MX"].MBNR, false);//创建报表控件
                #region 初始化
                // When the source list is null, the copy is skipped completely. The grid then
                // reaches SetReportPanel with the rows exactly as GenerateForm produced them,
                // because this section never clears DataSource.
                if (SaveNBSDS.listSB_SDSNBA_CZ_ZWCZ_MX != null)
                {
                    // The query keeps only the entries that belong to the current record: those
                    // whose F_CLBG_ZJ equals _strCurKey, in the order they appear in the source
                    // list. For example, a list of five entries in which the second and fourth
                    // match gives a two-item list, the second entry first. Every section below
                    // filters its own list in the same way.
                    var arraySB_SDSNBA_CZ_ZWCZ_MX = (from p in SaveNBSDS.listSB_SDSNBA_CZ_ZWCZ_MX
                                                     where p.F_CLBG_ZJ == _strCurKey
                                                     select p).ToList();
                    // This guard only skips the loop when nothing matches, so with no matches the
                    // generated rows stay as they are.
                    if (arraySB_SDSNBA_CZ_ZWCZ_MX != null && arraySB_SDSNBA_CZ_ZWCZ_MX.Count > 0)
                    {
                        // This section never clears DataSource and never adds to it. It overwrites
                        // the row already at each index i, so it needs the generated grid to hold
                        // a row at every index from 0 to Count - 1. With two matches, rows 0 and 1
                        // are overwritten, and any generated rows after them keep their template
                        // content and state.
                        for (int i = 0; i < arraySB_SDSNBA_CZ_ZWCZ_MX.Count; i++)
                        {

                            // ZJ is copied from the source so that each displayed row stays tied
                            // to its stored entry. Every section, in-place or rebuilt, copies ZJ
                            // first or close to first.
                            rdgM_SB_SDSNBA_CZ_ZWCZ_MX.DataSource[i].ZJ = arraySB_SDSNBA_CZ_ZWCZ_MX[i].ZJ;
                            // ID is the zero-based position within the filtered list, not a value
                            // taken from the source. The first match gets 0 and the second gets 1,
                            // and the numbering restarts at 0 for every grid in this method.
                            rdgM_SB_SDSNBA_CZ_ZWCZ_MX.DataSource[i].ID = i;
                            if (arraySB_SDSNBA_CZ_ZWCZ_MX[i].XMJE1.HasValue)
                            {
                                // The nullable XMJE1 is turned into text with its own ToString,
                                // parsed back with double.Parse and formatted with N2. N2 gives
                                // group separators and exactly two decimals in the current
                                // culture. For example, 1234.5 becomes 1,234.50 under a culture
                                // with comma grouping and a dot decimal point. When XMJE1 has no
                                // value, the cell keeps whatever the generated row already held.
                                rdgM_SB_SDSNBA_CZ_ZWCZ_MX.DataSource[i].XMJE1 = double.Parse(arraySB_SDSNBA_CZ_ZWCZ_MX[i].XMJE1.ToString()).ToString("N2");
                            }
                            if (arraySB_SDSNBA_CZ_ZWCZ_MX[i].XMJE2.HasValue)
                            {
                                // XMJE2 is formatted the same way but separately from XMJE1. A row
                                // can therefore show a formatted XMJE1 while XMJE2 keeps its
                                // generated text, or the reverse. These two columns are the only
                                // ones in the method formatted with N2.
                                rdgM_SB_SDSNBA_CZ_ZWCZ_MX.DataSource[i].XMJE2 = double.Parse(arraySB_SDSNBA_CZ_ZWCZ_MX[i].XMJE2.ToString()).ToString("N2");
                            }
                            // Each overwritten row is given BaseEntityState.UnChanged after its
                            // values are written. Generated rows past the match count are not
                            // touched, so their BES stays as GenerateForm set it.
                            rdgM_SB_SDSNBA_CZ_ZWCZ_MX.DataSource[i].BES = ClientEntity.BaseEntity.BaseEntityState.UnChanged;
                        }
                    }
                }
                #endregion
                // The grid is attached to the gM_SB_SDSNBA_ZWCZ node. The integer is a position
                // argument passed through unchanged, and it differs for each grid on the same
                // node: 6, 3 and 4 in the three ZWCZ sections. This in-place section ends with
                // SetReportPanel alone, without the Refresh that the rebuilt sections call.
                SetReportPanel<M_SB_SDSNBA_CZ_ZWCZ_MXEntity>(gM_SB_SDSNBA_ZWCZ, 6, rdgM_SB_SDSNBA_CZ_ZWCZ_MX); //将报表控件放到节点上
                #endregion

                #region 纳税服务 6 债务重组 zwcz ZWCZ
                // This section rebuilds rather than overwrites. The generated DataSource is
                // emptied and refilled with one new entity per match, so the number of rows equals
                // the number of matching entries, and no template rows remain.
                rdgM_SB_SDSNBA_CZ_ZWCZ_ZW = ReportHelper.GenerateForm<M_SB_SDSNBA_CZ_ZWCZ_ZWEntity>("M_SB_SDSNBA_CZ_ZWCZ_ZW", "M_SB_SDSNBA_CZ_ZWCZ_ZW", dTemplate["M_SB_SDSNBA_CZ_ZWCZ_ZW"].MBNR, false);//创建报表控件
                #region 初始化
                // Clearing first drops any rows GenerateForm put into the grid. When the source
                // list is null or nothing matches, the grid therefore ends up empty rather than
                // showing generated rows, which is the opposite of the in-place section above.
                rdgM_SB_SDSNBA_CZ_ZWCZ_ZW.DataSource.Clear();
                if (SaveNBSDS.listSB_SDSNBA_CZ_ZWCZ_WQ != null)
                {
                    // The entries come from listSB_SDSNBA_CZ_ZWCZ_WQ and are filtered by
                    // _strCurKey in the same way as the detail grid.
                    var arraySB_SDSNBA_CZ_ZWCZ_ZW = (from p in SaveNBSDS.listSB_SDSNBA_CZ_ZWCZ_WQ
                                                     where p.F_CLBG_ZJ == _strCurKey
                                                     select p).ToList();
                    if (arraySB_SDSNBA_CZ_ZWCZ_ZW != null && arraySB_SDSNBA_CZ_ZWCZ_ZW.Count > 0)
                    {
                        for (int i = 0; i < arraySB_SDSNBA_CZ_ZWCZ_ZW.Count; i++)
                        {
                            // Each match becomes a new entity. Only ZJ, the position ID, ZWRMC,
                            // ZWRSBH and ZWRSSZGSWJG are set, so every other property of the new
                            // M_SB_SDSNBA_CZ_ZWCZ_ZWEntity keeps the value its constructor gives
                            // it. No numeric fields are converted here, because all copied values
                            // are assigned directly.
                            M_SB_SDSNBA_CZ_ZWCZ_ZWEntity SB_SDSNBA_CZ_ZWCZ_ZW = new M_SB_SDSNBA_CZ_ZWCZ_ZWEntity();
                            SB_SDSNBA_CZ_ZWCZ_ZW.ZJ = arraySB_SDSNBA_CZ_ZWCZ_ZW[i].ZJ;
                            SB_SDSNBA_CZ_ZWCZ_ZW.ID = i;
                            SB_SDSNBA_CZ_ZWCZ_ZW.ZWRMC = arraySB_SDSNBA_CZ_ZWCZ_ZW[i].ZWRMC;
                            SB_SDSNBA_CZ_ZWCZ_ZW.ZWRSBH = arraySB_SDSNBA_CZ_ZWCZ_ZW[i].ZWRSBH;
                            SB_SDSNBA_CZ_ZWCZ_ZW.ZWRSSZGSWJG = arraySB_SDSNBA_CZ_ZWCZ_ZW[i].ZWRSSZGSWJG;
                            // The state is set to UnChanged before the entity is appended, so
                            // every row added here carries that state when Refresh and
                            // SetReportPanel run.
                            SB_SDSNBA_CZ_ZWCZ_ZW.BES = ClientEntity.BaseEntity.BaseEntityState.UnChanged;
                            rdgM_SB_SDSNBA_CZ_ZWCZ_ZW.DataSource.Add(SB_SDSNBA_CZ_ZWCZ_ZW);
                        }
                    }
                }
                // Refresh is called once, after the loop has appended every row, so the control
                // picks up the whole rebuilt DataSource in one step. It runs even when the list
                // was null and the grid is now empty.
                rdgM_SB_SDSNBA_CZ_ZWCZ_ZW.Refresh();
                #endregion
                // The grid is placed at position 3 on the same gM_SB_SDSNBA_ZWCZ node as the
                // detail grid.
                SetReportPanel<M_SB_SDSNBA_CZ_ZWCZ_ZWEntity>(gM_SB_SDSNBA_ZWCZ, 3, rdgM_SB_SDSNBA_CZ_ZWCZ_ZW); //将报表控件放到节点上
                #endregion

                #region 纳税服务 7 债务重组 zwcz ZWCZ
                // This grid follows the same rebuild pattern and copies the same fields as the
                // grid above: ZJ, ID, ZWRMC, ZWRSBH and ZWRSSZGSWJG. It reads
                // listM_SB_SDSNBA_CZ_ZWCZ_ZQ instead, and its rows go into a separate control
                // placed at position 4.
                rdgM_SB_SDSNBA_CZ_ZWCZ_ZQ = ReportHelper.GenerateForm<M_SB_SDSNBA_CZ_ZWCZ_ZQEntity>("M_SB_SDSNBA_CZ_ZWCZ_ZQ", "M_SB_SDSNBA_CZ_ZWCZ_ZQ", dTemplate["M_SB_SDSNBA_CZ_ZWCZ_ZQ"].MBNR, false);//创建报表控件
                #region 初始化
                rdgM_SB_SDSNBA_CZ_ZWCZ_ZQ.DataSource.Clear();
                if (SaveNBSDS.listM_SB_SDSNBA_CZ_ZWCZ_ZQ != null)
                {
                    // The same F_CLBG_ZJ filter is applied, so entries that belong to other
                    // records never reach this grid.
                    var arraySB_SDSNBA_CZ_ZWCZ_ZQ = (from p in SaveNBSDS.listM_SB_SDSNBA_CZ_ZWCZ_ZQ
                                                     where p.F_CLBG_ZJ == _strCurKey
                                                     select p).ToList();
                    if (arraySB_SDSNBA_CZ_ZWCZ_ZQ != null && arraySB_SDSNBA_CZ_ZWCZ_ZQ.Count > 0)
                    {
                        for (int i = 0; i < arraySB_SDSNBA_CZ_ZWCZ_ZQ.Count; i++)
                        {
                            M_SB_SDSNBA_CZ_ZWCZ_ZQEntity SB_SDSNBA_CZ_ZWCZ_ZQ = new M_SB_SDSNBA_CZ_ZWCZ_ZQEntity();
                            SB_SDSNBA_CZ_ZWCZ_ZQ.ZJ = arraySB_SDSNBA_CZ_ZWCZ_ZQ[i].ZJ;
                            // IDs are unique only within one grid. Each grid numbers its rows from
                            // 0, so the same ID can appear in several grids at the same time.
                            SB_SDSNBA_CZ_ZWCZ_ZQ.ID = i;
                            SB_SDSNBA_CZ_ZWCZ_ZQ.ZWRMC = arraySB_SDSNBA_CZ_ZWCZ_ZQ[i].ZWRMC;
                            SB_SDSNBA_CZ_ZWCZ_ZQ.ZWRSBH = arraySB_SDSNBA_CZ_ZWCZ_ZQ[i].ZWRSBH;
                            SB_SDSNBA_CZ_ZWCZ_ZQ.ZWRSSZGSWJG = arraySB_SDSNBA_CZ_ZWCZ_ZQ[i].ZWRSSZGSWJG;
                            // The UnChanged state matches what the ZW grid gives its rows, so all
                            // three grids on the ZWCZ node load with the same state.
                            SB_SDSNBA_CZ_ZWCZ_ZQ.BES = ClientEntity.BaseEntity.BaseEntityState.UnChanged;
                            rdgM_SB_SDSNBA_CZ_ZWCZ_ZQ.DataSource.Add(SB_SDSNBA_CZ_ZWCZ_ZQ);
                        }
                    }
                }
                rdgM_SB_SDSNBA_CZ_ZWCZ_ZQ.Refresh();
                #endregion
                SetReportPanel<M_SB_SDSNBA_CZ_ZWCZ_ZQEntity>(gM_SB_SDSNBA_ZWCZ, 4, rdgM_SB_SDSNBA_CZ_ZWCZ_ZQ); //将报表控件放到节点上
                #endregion

                #region 纳税服务 1 股权受让 gqsr GQSG
                // This is the second in-place section. As with the ZWCZ detail grid, rows already
                // in the generated DataSource are overwritten by index, and DataSource is neither
                // cleared nor extended. The grid's row count therefore stays as GenerateForm made
                // it.
                rdgM_SB_SDSNBA_CZ_GQSG_GQSG = ReportHelper.GenerateForm<M_SB_SDSNBA_CZ_GQSG_GQSGEntity>("M_SB_SDSNBA_CZ_GQSG_GQSG", "M_SB_SDSNBA_CZ_GQSG_GQSG", dTemplate["M_SB_SDSNBA_CZ_GQSG_GQSG"].MBNR, false);//创建报表控件
                #region 初始化
                // A null source list skips the copy and leaves the generated rows exactly as they
                // are, as in the other in-place sections.
                if (SaveNBSDS.listSB_SDSNBA_CZ_GQSG_GQSG != null)
                {
                    var arraySB_SDSNBA_CZ_GQSG_GQSG = (from p in SaveNBSDS.listSB_SDSNBA_CZ_GQSG_GQSG
                                                       where p.F_CLBG_ZJ == _strCurKey
                                                       select p).ToList();

                    // No count check is made before this loop, but with no matches the loop body
                    // never runs. With matches, the grid must still hold a generated row at every
                    // index up to Count - 1 for the writes below.
                    for (int i = 0; i < arraySB_SDSNBA_CZ_GQSG_GQSG.Count; i++)
                    {

                        rdgM_SB_SDSNBA_CZ_GQSG_GQSG.DataSource[i].ZJ = arraySB_SDSNBA_CZ_GQSG_GQSG[i].ZJ;
                        rdgM_SB_SDSNBA_CZ_GQSG_GQSG.DataSource[i].ID = i;
                        // XMMC is assigned even when it is null, so a generated label at this
                        // index is replaced by the source's value in every case. The nullable
                        // numbers below, by contrast, are written only when they have a value.
                        rdgM_SB_SDSNBA_CZ_GQSG_GQSG.DataSource[i].XMMC = arraySB_SDSNBA_CZ_GQSG_GQSG[i].XMMC;
                        if (arraySB_SDSNBA_CZ_GQSG_GQSG[i].GYJZ.HasValue)
                        {
                            // Nullable numbers are written through Value.ToString() with no N2
                            // step. The text therefore follows the default format of the value's
                            // type, not the fixed two-decimal form used for XMJE1 and XMJE2. A
                            // missing value leaves the generated cell unchanged.
                            rdgM_SB_SDSNBA_CZ_GQSG_GQSG.DataSource[i].GYJZ = arraySB_SDSNBA_CZ_GQSG_GQSG[i].GYJZ.Value.ToString();
                        }
                        if (arraySB_SDSNBA_CZ_GQSG_GQSG[i].ZMJZ.HasValue)
                        {
                            rdgM_SB_SDSNBA_CZ_GQSG_GQSG.DataSource[i].ZMJZ = arraySB_SDSNBA_CZ_GQSG_GQSG[i].ZMJZ.Value.ToString();
                        }
                        if (arraySB_SDSNBA_CZ_GQSG_GQSG[i].YJSJC.HasValue)
                        {
                            rdgM_SB_SDSNBA_CZ_GQSG_GQSG.DataSource[i].YJSJC = arraySB_SDSNBA_CZ_GQSG_GQSG[i].YJSJC.Value.ToString();
                        }
                        // Every overwritten row is given UnChanged, as in the ZWCZ detail grid.
                        rdgM_SB_SDSNBA_CZ_GQSG_GQSG.DataSource[i].BES = ClientEntity.BaseEntity.BaseEntityState.UnChanged;
                    }
                }
                #endregion
                // The grid is placed at position 7 on the gM_SB_SDSNBA_GQSG node, which receives
                // five grids in this method: positions 7, 8, 5, 4 and 3.
                SetReportPanel<M_SB_SDSNBA_CZ_GQSG_GQSGEntity>(gM_SB_SDSNBA_GQSG, 7, rdgM_SB_SDSNBA_CZ_GQSG_GQSG); //将报表控件放到节点上
                #endregion

                #region 纳税服务 2 股权受让 gqsr GQSG
                // This grid copies the same columns as the in-place grid above (ZJ, ID, XMMC,
                // GYJZ, ZMJZ and YJSJC). It reads a different list, listSB_SDSNBA_CZ_GQSG_GQSG1,
                // and it rebuilds its rows instead of overwriting generated ones.
                rdgM_SB_SDSNBA_CZ_GQSG_GQSGF = ReportHelper.GenerateForm<M_SB_SDSNBA_CZ_GQSG_GQSGFEntity>("M_SB_SDSNBA_CZ_GQSG_GQSGF", "M_SB_SDSNBA_CZ_GQSG_GQSGF", dTemplate["M_SB_SDSNBA_CZ_GQSG_GQSGF"].MBNR, false);//创建报表控件
                #region 初始化
                rdgM_SB_SDSNBA_CZ_GQSG_GQSGF.DataSource.Clear();
                if (SaveNBSDS.listSB_SDSNBA_CZ_GQSG_GQSG1 != null)
                {
                    var arraySB_SDSNBA_CZ_GQSG_GQSGF= (from p in SaveNBSDS.listSB_SDSNBA_CZ_GQSG_GQSG1
                                                       where p.F_CLBG_ZJ == _strCurKey
                                                       select p).ToList();
                    if (arraySB_SDSNBA_CZ_GQSG_GQSGF != null && arraySB_SDSNBA_CZ_GQSG_GQSGF.Count > 0)
                    {
                        for (int i = 0; i < arraySB_SDSNBA_CZ_GQSG_GQSGF.Count; i++)
                        {
                            // New entities start empty. A null GYJZ, ZMJZ or YJSJC therefore
                            // leaves that property at its default, whereas the in-place grid above
                            // keeps its generated cell content in that case.
                            M_SB_SDSNBA_CZ_GQSG_GQSGFEntity GQSG = new M_SB_SDSNBA_CZ_GQSG_GQSGFEntity();
                            GQSG.ZJ = arraySB_SDSNBA_CZ_GQSG_GQSGF[i].ZJ;
                            GQSG.ID = i;
                            GQSG.XMMC = arraySB_SDSNBA_CZ_GQSG_GQSGF[i].XMMC;
                            if (arraySB_SDSNBA_CZ_GQSG_GQSGF[i].GYJZ.HasValue)
                            {
                                GQSG.GYJZ = arraySB_SDSNBA_CZ_GQSG_GQSGF[i].GYJZ.Value.ToString();
                            }
                            if (arraySB_SDSNBA_CZ_GQSG_GQSGF[i].ZMJZ.HasValue)
                            {
                                GQSG.ZMJZ = arraySB_SDSNBA_CZ_GQSG_GQSGF[i].ZMJZ.Value.ToString();
                            }
                            if (arraySB_SDSNBA_CZ_GQSG_GQSGF[i].YJSJC.HasValue)
                            {
                                GQSG.YJSJC = arraySB_SDSNBA_CZ_GQSG_GQSGF[i].YJSJC.Value.ToString();
                            }
                            // The state is set to UnChanged just before the entity is added.
                            GQSG.BES = ClientEntity.BaseEntity.BaseEntityState.UnChanged;
                            rdgM_SB_SDSNBA_CZ_GQSG_GQSGF.DataSource.Add(GQSG);
                        }
                    }
                }
                // A single Refresh after the loop shows all rebuilt rows, or an empty grid when
                // nothing matched.
                rdgM_SB_SDSNBA_CZ_GQSG_GQSGF.Refresh();
                #endregion
                // The grid is placed at position 8 on the gM_SB_SDSNBA_GQSG node.
                SetReportPanel<M_SB_SDSNBA_CZ_GQSG_GQSGFEntity>(gM_SB_SDSNBA_GQSG, 8, rdgM_SB_SDSNBA_CZ_GQSG_GQSGF); //将报表控件放到节点上
                #endregion

                #region 纳税服务 3 股权受让 gqsr GQSG
                // This grid copies NSRSBH as well as XMMC. It takes GYJZ and JSJC as its only
                // numeric columns, and has no ZMJZ or YJSJC.
                rdgM_SB_SDSNBA_CZ_GQSG_GQZC = ReportHelper.GenerateForm<M_SB_SDSNBA_CZ_GQSG_GQZCEntity>("M_SB_SDSNBA_CZ_GQSG_GQZC", "M_SB_SDSNBA_CZ_GQSG_GQZC", dTemplate["M_SB_SDSNBA_CZ_GQSG_GQZC"].MBNR, false);//创建报表控件
                #region 初始化
                rdgM_SB_SDSNBA_CZ_GQSG_GQZC.DataSource.Clear();
                if (SaveNBSDS.listSB_SDSNBA_CZ_GQSG_GQZC != null)
                {
                    var arraySB_SDSNBA_CZ_GQSG_GQZC = (from p in SaveNBSDS.listSB_SDSNBA_CZ_GQSG_GQZC
                                                       where p.F_CLBG_ZJ == _strCurKey
                                                       select p).ToList();
                    if (arraySB_SDSNBA_CZ_GQSG_GQZC != null && arraySB_SDSNBA_CZ_GQSG_GQZC.Count > 0)
                    {
                        for (int i = 0; i < arraySB_SDSNBA_CZ_GQSG_GQZC.Count; i++)
                        {
                            M_SB_SDSNBA_CZ_GQSG_GQZCEntity GQSG = new M_SB_SDSNBA_CZ_GQSG_GQZCEntity();
                            // ID is set before ZJ here, unlike most sections. Both values still
                            // come from the loop index and the matching source entry.
                            GQSG.ID = i;
                            GQSG.ZJ = arraySB_SDSNBA_CZ_GQSG_GQZC[i].ZJ;
                            GQSG.NSRSBH = arraySB_SDSNBA_CZ_GQSG_GQZC[i].NSRSBH;
                            GQSG.XMMC = arraySB_SDSNBA_CZ_GQSG_GQZC[i].XMMC;
                            if (arraySB_SDSNBA_CZ_GQSG_GQZC[i].GYJZ.HasValue)
                            {
                                GQSG.GYJZ = arraySB_SDSNBA_CZ_GQSG_GQZC[i].GYJZ.Value.ToString();
                            }
                            // JSJC is converted only when present and then rendered with its
                            // default ToString format.
                            if (arraySB_SDSNBA_CZ_GQSG_GQZC[i].JSJC.HasValue)
                            {
                                GQSG.JSJC = arraySB_SDSNBA_CZ_GQSG_GQZC[i].JSJC.Value.ToString();
                            }
                            GQSG.BES = ClientEntity.BaseEntity.BaseEntityState.UnChanged;
                            rdgM_SB_SDSNBA_CZ_GQSG_GQZC.DataSource.Add(GQSG);
                        }
                    }
                }
                rdgM_SB_SDSNBA_CZ_GQSG_GQZC.Refresh();
                #endregion
                // The grid is placed at position 5 on the gM_SB_SDSNBA_GQSG node.
                SetReportPanel<M_SB_SDSNBA_CZ_GQSG_GQZCEntity>(gM_SB_SDSNBA_GQSG, 5, rdgM_SB_SDSNBA_CZ_GQSG_GQZC); //将报表控件放到节点上
                #endregion

                #region 纳税服务 4 股权受让 gqsr GQSG
                // This grid copies the widest set of columns on the GQSG node: NSRSBH, XMMC, GYJZ,
                // ZMJZ and YJSJC. It is rebuilt from listSB_SDSNBA_CZ_GQSG_XMMX.
                rdgM_SB_SDSNBA_CZ_GQSG_XMMX = ReportHelper.GenerateForm<M_SB_SDSNBA_CZ_GQSG_XMMXEntity>("M_SB_SDSNBA_CZ_GQSG_XMMX", "M_SB_SDSNBA_CZ_GQSG_XMMX", dTemplate["M_SB_SDSNBA_CZ_GQSG_XMMX"].MBNR, false);//创建报表控件
                #region 初始化
                rdgM_SB_SDSNBA_CZ_GQSG_XMMX.DataSource.Clear();
                if (SaveNBSDS.listSB_SDSNBA_CZ_GQSG_XMMX != null)
                {
                    var arraySB_SDSNBA_CZ_GQSG_XMMX = (from p in SaveNBSDS.listSB_SDSNBA_CZ_GQSG_XMMX
                                                       where p.F_CLBG_ZJ == _strCurKey
                                                       select p).ToList();
                    if (arraySB_SDSNBA_CZ_GQSG_XMMX != null && arraySB_SDSNBA_CZ_GQSG_XMMX.Count > 0)
                    {
                        for (int i = 0; i < arraySB_SDSNBA_CZ_GQSG_XMMX.Count; i++)
                        {
                            M_SB_SDSNBA_CZ_GQSG_XMMXEntity SB_SDSNBA_CZ_GQSG_XMMX = new M_SB_SDSNBA_CZ_GQSG_XMMXEntity();
                            SB_SDSNBA_CZ_GQSG_XMMX.ID = i;
                            SB_SDSNBA_CZ_GQSG_XMMX.ZJ = arraySB_SDSNBA_CZ_GQSG_XMMX[i].ZJ;
                            // NSRSBH and XMMC are plain text assignments with no null check, so
                            // null source values stay null on the row.
                            SB_SDSNBA_CZ_GQSG_XMMX.NSRSBH = arraySB_SDSNBA_CZ_GQSG_XMMX[i].NSRSBH;
                            SB_SDSNBA_CZ_GQSG_XMMX.XMMC = arraySB_SDSNBA_CZ_GQSG_XMMX[i].XMMC;
                            if (arraySB_SDSNBA_CZ_GQSG_XMMX[i].GYJZ.HasValue)
                            {
                                SB_SDSNBA_CZ_GQSG_XMMX.GYJZ = arraySB_SDSNBA_CZ_GQSG_XMMX[i].GYJZ.Value.ToString();
                            }
                            if (arraySB_SDSNBA_CZ_GQSG_XMMX[i].ZMJZ.HasValue)
                            {
                                SB_SDSNBA_CZ_GQSG_XMMX.ZMJZ = arraySB_SDSNBA_CZ_GQSG_XMMX[i].ZMJZ.Value.ToString();
                            }
                            if (arraySB_SDSNBA_CZ_GQSG_XMMX[i].YJSJC.HasValue)
                            {
                                SB_SDSNBA_CZ_GQSG_XMMX.YJSJC = arraySB_SDSNBA_CZ_GQSG_XMMX[i].YJSJC.Value.ToString();
                            }
                            // Rows are given UnChanged, the same state as the other rebuilt GQSG
                            // grids except the ZR grid below.
                            SB_SDSNBA_CZ_GQSG_XMMX.BES = ClientEntity.BaseEntity.BaseEntityState.UnChanged;
                            rdgM_SB_SDSNBA_CZ_GQSG_XMMX.DataSource.Add(SB_SDSNBA_CZ_GQSG_XMMX);
                        }
                    }
                }
                rdgM_SB_SDSNBA_CZ_GQSG_XMMX.Refresh();
                #endregion
                // The grid is placed at position 4 on the gM_SB_SDSNBA_GQSG node.
                SetReportPanel<M_SB_SDSNBA_CZ_GQSG_XMMXEntity>(gM_SB_SDSNBA_GQSG, 4, rdgM_SB_SDSNBA_CZ_GQSG_XMMX); //将报表控件放到节点上
                #endregion

                #region 纳税服务 5 股权受让 gqsr GQSG
                // This grid reads listSSB_SDSNBA_CZ_GQSG_ZR and copies NSRSBH, NSRMC and ZGSWJG as
                // text, and BL and SDHSS as converted numbers.
                rdgM_SB_SDSNBA_CZ_GQSG_ZR = ReportHelper.GenerateForm<M_SB_SDSNBA_CZ_GQSG_ZREntity>("M_SB_SDSNBA_CZ_GQSG_ZR", "M_SB_SDSNBA_CZ_GQSG_ZR", dTemplate["M_SB_SDSNBA_CZ_GQSG_ZR"].MBNR, false);//创建报表控件
                #region 初始化
                rdgM_SB_SDSNBA_CZ_GQSG_ZR.DataSource.Clear();
                if (SaveNBSDS.listSSB_SDSNBA_CZ_GQSG_ZR != null)
                {
                    var arraySB_SDSNBA_CZ_GQSG_ZR = (from p in SaveNBSDS.listSSB_SDSNBA_CZ_GQSG_ZR
                                                     where p.F_CLBG_ZJ == _strCurKey
                                                     select p).ToList();
                    if (arraySB_SDSNBA_CZ_GQSG_ZR != null && arraySB_SDSNBA_CZ_GQSG_ZR.Count > 0)
                    {
                        for (int i = 0; i < arraySB_SDSNBA_CZ_GQSG_ZR.Count; i++)
                        {
                            M_SB_SDSNBA_CZ_GQSG_ZREntity SB_SDSNBA_CZ_GQSG_ZR = new M_SB_SDSNBA_CZ_GQSG_ZREntity();
                            SB_SDSNBA_CZ_GQSG_ZR.ZJ = arraySB_SDSNBA_CZ_GQSG_ZR[i].ZJ;
                            SB_SDSNBA_CZ_GQSG_ZR.ID = i;
                            SB_SDSNBA_CZ_GQSG_ZR.NSRSBH = arraySB_SDSNBA_CZ_GQSG_ZR[i].NSRSBH;
                            SB_SDSNBA_CZ_GQSG_ZR.NSRMC = arraySB_SDSNBA_CZ_GQSG_ZR[i].NSRMC;
                            SB_SDSNBA_CZ_GQSG_ZR.ZGSWJG = arraySB_SDSNBA_CZ_GQSG_ZR[i].ZGSWJG;
                            // BL and SDHSS are written only when they have a value and use the
                            // default ToString format, so a missing value leaves the new entity's
                            // property at its default.
                            if (arraySB_SDSNBA_CZ_GQSG_ZR[i].BL.HasValue)
                            {
                                SB_SDSNBA_CZ_GQSG_ZR.BL = arraySB_SDSNBA_CZ_GQSG_ZR[i].BL.Value.ToString();
                            }
                            if (arraySB_SDSNBA_CZ_GQSG_ZR[i].SDHSS.HasValue)
                            {
                                SB_SDSNBA_CZ_GQSG_ZR.SDHSS = arraySB_SDSNBA_CZ_GQSG_ZR[i].SDHSS.Value.ToString();
                            }
                            // These rows are marked BaseEntityState.New. That sets them apart from
                            // the rows of the other four grids on gM_SB_SDSNBA_GQSG, which are all
                            // marked UnChanged.
                            SB_SDSNBA_CZ_GQSG_ZR.BES = ClientEntity.BaseEntity.BaseEntityState.New;
                            rdgM_SB_SDSNBA_CZ_GQSG_ZR.DataSource.Add(SB_SDSNBA_CZ_GQSG_ZR);
                        }
                    }
                }
                rdgM_SB_SDSNBA_CZ_GQSG_ZR.Refresh();
                #endregion
                // The grid is placed at position 3 on the gM_SB_SDSNBA_GQSG node.
                SetReportPanel<M_SB_SDSNBA_CZ_GQSG_ZREntity>(gM_SB_SDSNBA_GQSG, 3, rdgM_SB_SDSNBA_CZ_GQSG_ZR); //将报表控件放到节点上
                #endregion

                #region 纳税服务 2 资产收购 zcsg ZCSG
                // This is the first of five grids placed on the gM_SB_SDSNBA_ZCSG node. It is
                // rebuilt from listSB_SDSNBA_CZ_ZCSG_MX, copying XMMC, GYJZ and JSJZ.
                rdgM_SB_SDSNBA_CZ_ZCSG_MX = ReportHelper.GenerateForm<M_SB_SDSNBA_CZ_ZCSG_MXEntity>("M_SB_SDSNBA_CZ_ZCSG_MX", "M_SB_SDSNBA_CZ_ZCSG_MX", dTemplate["M_SB_SDSNBA_CZ_ZCSG_MX"].MBNR, false);//创建报表控件
                #region 初始化
                rdgM_SB_SDSNBA_CZ_ZCSG_MX.DataSource.Clear();
                if (SaveNBSDS.listSB_SDSNBA_CZ_ZCSG_MX != null)
                {
                    var arraySB_SDSNBA_CZ_ZCSG_MX = (from p in SaveNBSDS.listSB_SDSNBA_CZ_ZCSG_MX
                                                     where p.F_CLBG_ZJ == _strCurKey
                                                     select p).ToList();
                    if (arraySB_SDSNBA_CZ_ZCSG_MX != null && arraySB_SDSNBA_CZ_ZCSG_MX.Count > 0)
                    {
                        for (int i = 0; i < arraySB_SDSNBA_CZ_ZCSG_MX.Count; i++)
                        {
                            M_SB_SDSNBA_CZ_ZCSG_MXEntity SB_SDSNBA_CZ_ZCSG_MX = new M_SB_SDSNBA_CZ_ZCSG_MXEntity();
                            SB_SDSNBA_CZ_ZCSG_MX.ZJ = arraySB_SDSNBA_CZ_ZCSG_MX[i].ZJ;
                            SB_SDSNBA_CZ_ZCSG_MX.ID = i;
                            SB_SDSNBA_CZ_ZCSG_MX.XMMC = arraySB_SDSNBA_CZ_ZCSG_MX[i].XMMC;
                            if (arraySB_SDSNBA_CZ_ZCSG_MX[i].GYJZ.HasValue)
                            {
                                SB_SDSNBA_CZ_ZCSG_MX.GYJZ = arraySB_SDSNBA_CZ_ZCSG_MX[i].GYJZ.Value.ToString();
                            }
                            // This column is JSJZ, not the JSJC used by several other grids, and
                            // it is converted only when the source holds a value.
                            if (arraySB_SDSNBA_CZ_ZCSG_MX[i].JSJZ.HasValue)
                            {
                                SB_SDSNBA_CZ_ZCSG_MX.JSJZ = arraySB_SDSNBA_CZ_ZCSG_MX[i].JSJZ.Value.ToString();
                            }
                            SB_SDSNBA_CZ_ZCSG_MX.BES = ClientEntity.BaseEntity.BaseEntityState.UnChanged;
                            rdgM_SB_SDSNBA_CZ_ZCSG_MX.DataSource.Add(SB_SDSNBA_CZ_ZCSG_MX);
                        }
                    }
                }
                rdgM_SB_SDSNBA_CZ_ZCSG_MX.Refresh();
                #endregion
                // The grid is placed at position 8 on the gM_SB_SDSNBA_ZCSG node.
                SetReportPanel<M_SB_SDSNBA_CZ_ZCSG_MXEntity>(gM_SB_SDSNBA_ZCSG, 8, rdgM_SB_SDSNBA_CZ_ZCSG_MX); //将报表控件放到节点上
                #endregion

                #region 纳税服务 3 资产收购 zcsg ZCSG
                // This is the third in-place section. The generated rows are overwritten by index,
                // and no Clear, Add or Refresh call is made, as in the ZWCZ detail and GQSG grids
                // above.
                rdgM_SB_SDSNBA_CZ_ZCSG_SR = ReportHelper.GenerateForm<M_SB_SDSNBA_CZ_ZCSG_SREntity>("M_SB_SDSNBA_CZ_ZCSG_SR", "M_SB_SDSNBA_CZ_ZCSG_SR", dTemplate["M_SB_SDSNBA_CZ_ZCSG_SR"].MBNR, false);//创建报表控件
                #region 初始化
                if (SaveNBSDS.listSB_SDSNBA_CZ_ZCSG_SR != null)
                {
                    var arraySB_SDSNBA_CZ_ZCSG_SR = (from p in SaveNBSDS.listSB_SDSNBA_CZ_ZCSG_SR
                                                     where p.F_CLBG_ZJ == _strCurKey
                                                     select p).ToList();
                    // There is no count check before this loop either. Each match needs a
                    // generated row at its index, and generated rows past the last match are left
                    // unchanged.
                    for (int i = 0; i < arraySB_SDSNBA_CZ_ZCSG_SR.Count; i++)
                    {
                        rdgM_SB_SDSNBA_CZ_ZCSG_SR.DataSource[i].ZJ = arraySB_SDSNBA_CZ_ZCSG_SR[i].ZJ;
                        rdgM_SB_SDSNBA_CZ_ZCSG_SR.DataSource[i].ID = i;
                        // XMLX is set to the string "0" on every overwritten row, whatever the
                        // source says. The SRF grid below sets "1" instead, so the rows of the two
                        // grids differ in this column even though they share the same other
                        // columns.
                        rdgM_SB_SDSNBA_CZ_ZCSG_SR.DataSource[i].XMLX = "0";
                        rdgM_SB_SDSNBA_CZ_ZCSG_SR.DataSource[i].XMMC = arraySB_SDSNBA_CZ_ZCSG_SR[i].XMMC;
                        if (arraySB_SDSNBA_CZ_ZCSG_SR[i].GYJZ.HasValue)
                        {
                            rdgM_SB_SDSNBA_CZ_ZCSG_SR.DataSource[i].GYJZ = arraySB_SDSNBA_CZ_ZCSG_SR[i].GYJZ.Value.ToString();
                        }
                        if (arraySB_SDSNBA_CZ_ZCSG_SR[i].ZMJZ.HasValue)
                        {
                            rdgM_SB_SDSNBA_CZ_ZCSG_SR.DataSource[i].ZMJZ = arraySB_SDSNBA_CZ_ZCSG_SR[i].ZMJZ.Value.ToString();
                        }
                        // This grid reads YJSJZ, where most grids read YJSJC, and also ZRSDHSS.
                        // Each is written only when present, using its default ToString format.
                        if (arraySB_SDSNBA_CZ_ZCSG_SR[i].YJSJZ.HasValue)
                        {
                            rdgM_SB_SDSNBA_CZ_ZCSG_SR.DataSource[i].YJSJZ = arraySB_SDSNBA_CZ_ZCSG_SR[i].YJSJZ.Value.ToString();
                        }
                        if (arraySB_SDSNBA_CZ_ZCSG_SR[i].ZRSDHSS.HasValue)
                        {
                            rdgM_SB_SDSNBA_CZ_ZCSG_SR.DataSource[i].ZRSDHSS = arraySB_SDSNBA_CZ_ZCSG_SR[i].ZRSDHSS.Value.ToString();
                        }
                        // The overwritten rows are marked UnChanged.
                        rdgM_SB_SDSNBA_CZ_ZCSG_SR.DataSource[i].BES = ClientEntity.BaseEntity.BaseEntityState.UnChanged;
                    }
                }
                #endregion
                // The grid is placed at position 7 on the gM_SB_SDSNBA_ZCSG node.
                SetReportPanel<M_SB_SDSNBA_CZ_ZCSG_SREntity>(gM_SB_SDSNBA_ZCSG, 7, rdgM_SB_SDSNBA_CZ_ZCSG_SR); //将报表控件放到节点上
                #endregion

                #region 纳税服务 4 资产收购 zcsg ZCSG
                // This grid has the same columns as the SR grid but reads
                // listSB_SDSNBA_CZ_ZCSG_SR1. It rebuilds its rows instead of overwriting generated
                // ones.
                rdgM_SB_SDSNBA_CZ_ZCSG_SRF = ReportHelper.GenerateForm<M_SB_SDSNBA_CZ_ZCSG_SRFEntity>("M_SB_SDSNBA_CZ_ZCSG_SRF", "M_SB_SDSNBA_CZ_ZCSG_SRF", dTemplate["M_SB_SDSNBA_CZ_ZCSG_SRF"].MBNR, false);//创建报表控件
                #region 初始化
                // Clearing first means a null list or no matches leaves this grid empty, unlike
                // the SR grid above, which keeps its generated rows in that case.
                rdgM_SB_SDSNBA_CZ_ZCSG_SRF.DataSource.Clear();
                if (SaveNBSDS.listSB_SDSNBA_CZ_ZCSG_SR1 != null)
                {
                    var arraySB_SDSNBA_CZ_ZCSG_SRF = (from p in SaveNBSDS.listSB_SDSNBA_CZ_ZCSG_SR1
                                                      where p.F_CLBG_ZJ == _strCurKey
                                                      select p).ToList();
                    if (arraySB_SDSNBA_CZ_ZCSG_SRF != null && arraySB_SDSNBA_CZ_ZCSG_SRF.Count > 0)
                    {
                        for (int i = 0; i < arraySB_SDSNBA_CZ_ZCSG_SRF.Count; i++)
                        {
                            M_SB_SDSNBA_CZ_ZCSG_SRFEntity SB_SDSNBA_CZ_ZCSG_SRF = new M_SB_SDSNBA_CZ_ZCSG_SRFEntity();
                            SB_SDSNBA_CZ_ZCSG_SRF.ZJ = arraySB_SDSNBA_CZ_ZCSG_SRF[i].ZJ;
                            SB_SDSNBA_CZ_ZCSG_SRF.ID = i;
                            // The state is set to New right after ID, before the other fields are
                            // filled. That differs from the UnChanged given to the SR rows above.
                            SB_SDSNBA_CZ_ZCSG_SRF.BES = ClientEntity.BaseEntity.BaseEntityState.New;
                            // Every row built here carries XMLX "1", the counterpart of the "0"
                            // forced onto the SR grid's rows.
                            SB_SDSNBA_CZ_ZCSG_SRF.XMLX = "1";
                            SB_SDSNBA_CZ_ZCSG_SRF.XMMC = arraySB_SDSNBA_CZ_ZCSG_SRF[i].XMMC;
                            if (arraySB_SDSNBA_CZ_ZCSG_SRF[i].GYJZ.HasValue)
                            {
                                SB_SDSNBA_CZ_ZCSG_SRF.GYJZ = arraySB_SDSNBA_CZ_ZCSG_SRF[i].GYJZ.Value.ToString();
                            }
                            if (arraySB_SDSNBA_CZ_ZCSG_SRF[i].ZMJZ.HasValue)
                            {
                                SB_SDSNBA_CZ_ZCSG_SRF.ZMJZ = arraySB_SDSNBA_CZ_ZCSG_SRF[i].ZMJZ.Value.ToString();
                            }
                            if (arraySB_SDSNBA_CZ_ZCSG_SRF[i].YJSJZ.HasValue)
                            {
                                SB_SDSNBA_CZ_ZCSG_SRF.YJSJZ = arraySB_SDSNBA_CZ_ZCSG_SRF[i].YJSJZ.Value.ToString();
                            }
                            if (arraySB_SDSNBA_CZ_ZCSG_SRF[i].ZRSDHSS.HasValue)
                            {
                                SB_SDSNBA_CZ_ZCSG_SRF.ZRSDHSS = arraySB_SDSNBA_CZ_ZCSG_SRF[i].ZRSDHSS.Value.ToString();
                            }
                            rdgM_SB_SDSNBA_CZ_ZCSG_SRF.DataSource.Add(SB_SDSNBA_CZ_ZCSG_SRF);
                        }
                    }

                }
                #endregion
                // Here the grid is placed on its node before Refresh is called, the reverse of the
                // other rebuilt sections. All rows are already in DataSource at this point, so
                // both calls work on the same content.
                SetReportPanel<M_SB_SDSNBA_CZ_ZCSG_SRFEntity>(gM_SB_SDSNBA_ZCSG, 6, rdgM_SB_SDSNBA_CZ_ZCSG_SRF); //将报表控件放到节点上
                rdgM_SB_SDSNBA_CZ_ZCSG_SRF.Refresh();
                #endregion

                #region 纳税服务 5 资产收购 zcsg ZCSG
                // This grid is rebuilt from listSB_SDSNBA_CZ_ZCSG_XM, copying XMMC, GYJZ and JSJC,
                // and its rows are marked UnChanged.
                rdgM_SB_SDSNBA_CZ_ZCSG_XM = ReportHelper.GenerateForm<M_SB_SDSNBA_CZ_ZCSG_XMEntity>("M_SB_SDSNBA_CZ_ZCSG_XM", "M_SB_SDSNBA_CZ_ZCSG_XM", dTemplate["M_SB_SDSNBA_CZ_ZCSG_XM"].MBNR, false);//创建报表控件
                #region 初始化
                rdgM_SB_SDSNBA_CZ_ZCSG_XM.DataSource.Clear();
                if (SaveNBSDS.listSB_SDSNBA_CZ_ZCSG_XM != null)
                {
                    var arraySB_SDSNBA_CZ_ZCSG_XM = (from p in SaveNBSDS.listSB_SDSNBA_CZ_ZCSG_XM
                                                     where p.F_CLBG_ZJ == _strCurKey
                                                     select p).ToList();

                    if (arraySB_SDSNBA_CZ_ZCSG_XM != null && arraySB_SDSNBA_CZ_ZCSG_XM.Count > 0)
                    {
                        for (int i = 0; i < arraySB_SDSNBA_CZ_ZCSG_XM.Count; i++)
                        {
                            M_SB_SDSNBA_CZ_ZCSG_XMEntity SB_SDSNBA_CZ_ZCSG_XM = new M_SB_SDSNBA_CZ_ZCSG_XMEntity();
                            SB_SDSNBA_CZ_ZCSG_XM.ZJ = arraySB_SDSNBA_CZ_ZCSG_XM[i].ZJ;
                            SB_SDSNBA_CZ_ZCSG_XM.ID = i;
                            SB_SDSNBA_CZ_ZCSG_XM.XMMC = arraySB_SDSNBA_CZ_ZCSG_XM[i].XMMC;
                            if (arraySB_SDSNBA_CZ_ZCSG_XM[i].GYJZ.HasValue)
                            {
                                SB_SDSNBA_CZ_ZCSG_XM.GYJZ = arraySB_SDSNBA_CZ_ZCSG_XM[i].GYJZ.Value.ToString();
                            }
                            // JSJC is converted only when present, so a null leaves the new
                            // entity's property at its default.
                            if (arraySB_SDSNBA_CZ_ZCSG_XM[i].JSJC.HasValue)
                            {
                                SB_SDSNBA_CZ_ZCSG_XM.JSJC = arraySB_SDSNBA_CZ_ZCSG_XM[i].JSJC.Value.ToString();
                            }
                            SB_SDSNBA_CZ_ZCSG_XM.BES = ClientEntity.BaseEntity.BaseEntityState.UnChanged;
                            rdgM_SB_SDSNBA_CZ_ZCSG_XM.DataSource.Add(SB_SDSNBA_CZ_ZCSG_XM);
                        }
                    }

                }
                rdgM_SB_SDSNBA_CZ_ZCSG_XM.Refresh();
                #endregion
                // The grid is placed at position 5 on the gM_SB_SDSNBA_ZCSG node.
                SetReportPanel<M_SB_SDSNBA_CZ_ZCSG_XMEntity>(gM_SB_SDSNBA_ZCSG, 5, rdgM_SB_SDSNBA_CZ_ZCSG_XM); //将报表控件放到节点上
                #endregion

                #region 纳税服务 6 资产收购 zcsg ZCSG
                // This grid is rebuilt from listSB_SDSNBA_CZ_ZCSG_ZR with four numeric columns:
                // GYJZ, ZMJZ, YJSJC and ZRSDHSS. Its rows are marked New.
                rdgM_SB_SDSNBA_CZ_ZCSG_ZR = ReportHelper.GenerateForm<M_SB_SDSNBA_CZ_ZCSG_ZREntity>("M_SB_SDSNBA_CZ_ZCSG_ZR", "M_SB_SDSNBA_CZ_ZCSG_ZR", dTemplate["M_SB_SDSNBA_CZ_ZCSG_ZR"].MBNR, false);//创建报表控件
                #region 初始化
                rdgM_SB_SDSNBA_CZ_ZCSG_ZR.DataSource.Clear();
                if (SaveNBSDS.listSB_SDSNBA_CZ_ZCSG_ZR != null)
                {
                    var arraySB_SDSNBA_CZ_ZCSG_ZR = (from p in SaveNBSDS.listSB_SDSNBA_CZ_ZCSG_ZR
                                                     where p.F_CLBG_ZJ == _strCurKey
                                                     select p).ToList();

                    if (arraySB_SDSNBA_CZ_ZCSG_ZR != null && arraySB_SDSNBA_CZ_ZCSG_ZR.Count > 0)
                    {
                        for (int i = 0; i < arraySB_SDSNBA_CZ_ZCSG_ZR.Count; i++)
                        {
                            M_SB_SDSNBA_CZ_ZCSG_ZREntity SB_SDSNBA_CZ_ZCSG_ZR = new M_SB_SDSNBA_CZ_ZCSG_ZREntity();
                            SB_SDSNBA_CZ_ZCSG_ZR.ZJ = arraySB_SDSNBA_CZ_ZCSG_ZR[i].ZJ;
                            SB_SDSNBA_CZ_ZCSG_ZR.ID = i;
                            // The state is set to New before the fields are filled, as in the SRF
                            // grid. The ZCSG node thus holds two grids with New rows and three
                            // with UnChanged rows.
                            SB_SDSNBA_CZ_ZCSG_ZR.BES = ClientEntity.BaseEntity.BaseEntityState.New;
                            SB_SDSNBA_CZ_ZCSG_ZR.XMMC = arraySB_SDSNBA_CZ_ZCSG_ZR[i].XMMC;
                            if (arraySB_SDSNBA_CZ_ZCSG_ZR[i].GYJZ.HasValue)
                            {
                                SB_SDSNBA_CZ_ZCSG_ZR.GYJZ = arraySB_SDSNBA_CZ_ZCSG_ZR[i].GYJZ.Value.ToString();
                            }
                            if (arraySB_SDSNBA_CZ_ZCSG_ZR[i].ZMJZ.HasValue)
                            {
                                SB_SDSNBA_CZ_ZCSG_ZR.ZMJZ = arraySB_SDSNBA_CZ_ZCSG_ZR[i].ZMJZ.Value.ToString();
                            }
                            if (arraySB_SDSNBA_CZ_ZCSG_ZR[i].YJSJC.HasValue)
                            {
                                SB_SDSNBA_CZ_ZCSG_ZR.YJSJC = arraySB_SDSNBA_CZ_ZCSG_ZR[i].YJSJC.Value.ToString();
                            }
                            // ZRSDHSS is the last of four independent null checks. Any mix of
                            // present and missing values gives a row in which only the present
                            // values are set.
                            if (arraySB_SDSNBA_CZ_ZCSG_ZR[i].ZRSDHSS.HasValue)
                            {
                                SB_SDSNBA_CZ_ZCSG_ZR.ZRSDHSS = arraySB_SDSNBA_CZ_ZCSG_ZR[i].ZRSDHSS.Value.ToString();
                            }
                            rdgM_SB_SDSNBA_CZ_ZCSG_ZR.DataSource.Add(SB_SDSNBA_CZ_ZCSG_ZR);

                        }
                    }

                }
                rdgM_SB_SDSNBA_CZ_ZCSG_ZR.Refresh();
                #endregion
                // The grid is placed at position 4 on the gM_SB_SDSNBA_ZCSG node.
                SetReportPanel<M_SB_SDSNBA_CZ_ZCSG_ZREntity>(gM_SB_SDSNBA_ZCSG, 4, rdgM_SB_SDSNBA_CZ_ZCSG_ZR); //将报表控件放到节点上
                #endregion

                #region 纳税服务 2 企业合并 qyhb QYHB
                // This is the first of three grids on the gM_SB_SDSNBA_QYHB node, all of which
                // mark their rows New. It copies NSRSBH, BHBQYGDMC, CGBL and BHBSWJG from
                // listSB_SDSNBA_CZ_QYHB_GDXX.
                rdgM_SB_SDSNBA_CZ_QYHB_GDXX = ReportHelper.GenerateForm<M_SB_SDSNBA_CZ_QYHB_GDXXEntity>("M_SB_SDSNBA_CZ_QYHB_GDXX", "M_SB_SDSNBA_CZ_QYHB_GDXX", dTemplate["M_SB_SDSNBA_CZ_QYHB_GDXX"].MBNR, false);//创建报表控件
                #region 初始化
                rdgM_SB_SDSNBA_CZ_QYHB_GDXX.DataSource.Clear();
                if (SaveNBSDS.listSB_SDSNBA_CZ_QYHB_GDXX != null)
                {
                    var arraySB_SDSNBA_CZ_QYHB_GDXX = (from p in SaveNBSDS.listSB_SDSNBA_CZ_QYHB_GDXX
                                                       where p.F_CLBG_ZJ == _strCurKey
                                                       select p).ToList();

                    if (arraySB_SDSNBA_CZ_QYHB_GDXX != null && arraySB_SDSNBA_CZ_QYHB_GDXX.Count > 0)
                    {
                        for (int i = 0; i < arraySB_SDSNBA_CZ_QYHB_GDXX.Count; i++)
                        {
                            M_SB_SDSNBA_CZ_QYHB_GDXXEntity SB_SDSNBA_CZ_QYHB_GDXX = new M_SB_SDSNBA_CZ_QYHB_GDXXEntity();
                            SB_SDSNBA_CZ_QYHB_GDXX.ZJ = arraySB_SDSNBA_CZ_QYHB_GDXX[i].ZJ;
                            SB_SDSNBA_CZ_QYHB_GDXX.ID = i;
                            SB_SDSNBA_CZ_QYHB_GDXX.BES = ClientEntity.BaseEntity.BaseEntityState.New;
                            SB_SDSNBA_CZ_QYHB_GDXX.NSRSBH = arraySB_SDSNBA_CZ_QYHB_GDXX[i].NSRSBH;
                            SB_SDSNBA_CZ_QYHB_GDXX.BHBQYGDMC = arraySB_SDSNBA_CZ_QYHB_GDXX[i].BHBQYGDMC;
                            // CGBL is the only numeric column in this grid. It is set only when
                            // the source value is present and uses the default ToString format.
                            if (arraySB_SDSNBA_CZ_QYHB_GDXX[i].CGBL.HasValue)
                            {
                                SB_SDSNBA_CZ_QYHB_GDXX.CGBL = arraySB_SDSNBA_CZ_QYHB_GDXX[i].CGBL.Value.ToString();
                            }
                            SB_SDSNBA_CZ_QYHB_GDXX.BHBSWJG = arraySB_SDSNBA_CZ_QYHB_GDXX[i].BHBSWJG;
                            rdgM_SB_SDSNBA_CZ_QYHB_GDXX.DataSource.Add(SB_SDSNBA_CZ_QYHB_GDXX);
                        }
                    }
                }
                rdgM_SB_SDSNBA_CZ_QYHB_GDXX.Refresh();
                #endregion
                // The grid is placed at position 4 on the gM_SB_SDSNBA_QYHB node.
                SetReportPanel<M_SB_SDSNBA_CZ_QYHB_GDXXEntity>(gM_SB_SDSNBA_QYHB, 4, rdgM_SB_SDSNBA_CZ_QYHB_GDXX); //将报表控件放到节点上
                #endregion

                #region 纳税服务 3 企业合并 qyhb QYHB
                // This grid is rebuilt from listSB_SDSNBA_CZ_QYHB_GQZC, copying GDMC and XMMC as
                // text and GYJZ and JSJC as converted numbers.
                rdgM_SB_SDSNBA_CZ_QYHB_GQZC = ReportHelper.GenerateForm<M_SB_SDSNBA_CZ_QYHB_GQZCEntity>("M_SB_SDSNBA_CZ_QYHB_GQZC", "M_SB_SDSNBA_CZ_QYHB_GQZC", dTemplate["M_SB_SDSNBA_CZ_QYHB_GQZC"].MBNR, false);//创建报表控件
                #region 初始化
                rdgM_SB_SDSNBA_CZ_QYHB_GQZC.DataSource.Clear();
                if (SaveNBSDS.listSB_SDSNBA_CZ_QYHB_GQZC != null)
                {
                    var arraySB_SDSNBA_CZ_QYHB_GQZC = (from p in SaveNBSDS.listSB_SDSNBA_CZ_QYHB_GQZC
                                                       where p.F_CLBG_ZJ == _strCurKey
                                                       select p).ToList();
                    if (arraySB_SDSNBA_CZ_QYHB_GQZC != null && arraySB_SDSNBA_CZ_QYHB_GQZC.Count > 0)
                    {
                        for (int i = 0; i < arraySB_SDSNBA_CZ_QYHB_GQZC.Count; i++)
                        {
                            M_SB_SDSNBA_CZ_QYHB_GQZCEntity M_SB_SDSNBA_CZ_QYHB_GQZC = new M_SB_SDSNBA_CZ_QYHB_GQZCEntity();
                            M_SB_SDSNBA_CZ_QYHB_GQZC.ZJ = arraySB_SDSNBA_CZ_QYHB_GQZC[i].ZJ;
                            M_SB_SDSNBA_CZ_QYHB_GQZC.ID = i;
                            // Its rows are given New, like every grid on the QYHB node.
                            M_SB_SDSNBA_CZ_QYHB_GQZC.BES = ClientEntity.BaseEntity.BaseEntityState.New;
                            M_SB_SDSNBA_CZ_QYHB_GQZC.GDMC = arraySB_SDSNBA_CZ_QYHB_GQZC[i].GDMC;
                            M_SB_SDSNBA_CZ_QYHB_GQZC.XMMC = arraySB_SDSNBA_CZ_QYHB_GQZC[i].XMMC;
                            if (arraySB_SDSNBA_CZ_QYHB_GQZC[i].GYJZ.HasValue)
                            {
                                M_SB_SDSNBA_CZ_QYHB_GQZC.GYJZ = arraySB_SDSNBA_CZ_QYHB_GQZC[i].GYJZ.Value.ToString();
                            }
                            if (arraySB_SDSNBA_CZ_QYHB_GQZC[i].JSJC.HasValue)
                            {
                                M_SB_SDSNBA_CZ_QYHB_GQZC.JSJC = arraySB_SDSNBA_CZ_QYHB_GQZC[i].JSJC.Value.ToString();
                            }
                            rdgM_SB_SDSNBA_CZ_QYHB_GQZC.DataSource.Add(M_SB_SDSNBA_CZ_QYHB_GQZC);
                        }
                    }
                }
                rdgM_SB_SDSNBA_CZ_QYHB_GQZC.Refresh();
                #endregion
                // The grid is placed at position 6 on the gM_SB_SDSNBA_QYHB node.
                SetReportPanel<M_SB_SDSNBA_CZ_QYHB_GQZCEntity>(gM_SB_SDSNBA_QYHB, 6, rdgM_SB_SDSNBA_CZ_QYHB_GQZC); //将报表控件放到节点上
                #endregion

                #region 纳税服务 1 企业合并 qyhb QYHB
                // This grid is rebuilt from listSB_SDSNBA_CZ_QYHB_QYXX. All three copied columns
                // are text, so no null checks or numeric conversions are needed.
                rdgM_SB_SDSNBA_CZ_QYHB_QYXX = ReportHelper.GenerateForm<M_SB_SDSNBA_CZ_QYHB_QYXXEntity>("M_SB_SDSNBA_CZ_QYHB_QYXX", "M_SB_SDSNBA_CZ_QYHB_QYXX", dTemplate["M_SB_SDSNBA_CZ_QYHB_QYXX"].MBNR, false);//创建报表控件
                #region 初始化
                rdgM_SB_SDSNBA_CZ_QYHB_QYXX.DataSource.Clear();
                if (SaveNBSDS.listSB_SDSNBA_CZ_QYHB_QYXX != null)
                {
                    var arraySB_SDSNBA_CZ_QYHB_QYXX = (from p in SaveNBSDS.listSB_SDSNBA_CZ_QYHB_QYXX
                                                       where p.F_CLBG_ZJ == _strCurKey
                                                       select p).ToList();
                    if (arraySB_SDSNBA_CZ_QYHB_QYXX != null && arraySB_SDSNBA_CZ_QYHB_QYXX.Count > 0)
                    {
                        for (int i = 0; i < arraySB_SDSNBA_CZ_QYHB_QYXX.Count; i++)
                        {
                            M_SB_SDSNBA_CZ_QYHB_QYXXEntity M_SB_SDSNBA_CZ_QYHB_QYXX = new M_SB_SDSNBA_CZ_QYHB_QYXXEntity();
                            M_SB_SDSNBA_CZ_QYHB_QYXX.ZJ = arraySB_SDSNBA_CZ_QYHB_QYXX[i].ZJ;
                            M_SB_SDSNBA_CZ_QYHB_QYXX.ID = i;
                            M_SB_SDSNBA_CZ_QYHB_QYXX.BES = ClientEntity.BaseEntity.BaseEntityState.New;
                            // BHBNSRSBH, BHBQYMC and BHBSWJG are assigned directly, so nulls in
                            // the source stay null on the row.
                            M_SB_SDSNBA_CZ_QYHB_QYXX.BHBNSRSBH = arraySB_SDSNBA_CZ_QYHB_QYXX[i].BHBNSRSBH;
                            M_SB_SDSNBA_CZ_QYHB_QYXX.BHBQYMC = arraySB_SDSNBA_CZ_QYHB_QYXX[i].BHBQYMC;
                            M_SB_SDSNBA_CZ_QYHB_QYXX.BHBSWJG = arraySB_SDSNBA_CZ_QYHB_QYXX[i].BHBSWJG;
                            rdgM_SB_SDSNBA_CZ_QYHB_QYXX.DataSource.Add(M_SB_SDSNBA_CZ_QYHB_QYXX);
                        }
                    }
                }
                rdgM_SB_SDSNBA_CZ_QYHB_QYXX.Refresh();
                #endregion
                // The grid is placed at position 3 on the gM_SB_SDSNBA_QYHB node.
                SetReportPanel<M_SB_SDSNBA_CZ_QYHB_QYXXEntity>(gM_SB_SDSNBA_QYHB, 3, rdgM_SB_SDSNBA_CZ_QYHB_QYXX); //将报表控件放到节点上
                #endregion

                #region 纳税服务 7 企业分立 qyfl QYFL
                // This is the first of four grids on the gM_SB_SDSNBA_QYFL node, all of which mark
                // their rows New. It copies GDMC, XMMC, GYJZ and JSJC, the same columns as the
                // QYHB GQZC grid.
                rdgM_SB_SDSNBA_CZ_QYFL_BFL = ReportHelper.GenerateForm<M_SB_SDSNBA_CZ_QYFL_BFLEntity>("M_SB_SDSNBA_CZ_QYFL_BFL", "M_SB_SDSNBA_CZ_QYFL_BFL", dTemplate["M_SB_SDSNBA_CZ_QYFL_BFL"].MBNR, false);//创建报表控件
                #region 初始化
                rdgM_SB_SDSNBA_CZ_QYFL_BFL.DataSource.Clear();
                if (SaveNBSDS.listSB_SDSNBA_CZ_QYFL_BFL != null)
                {
                    var arraySB_SDSNBA_CZ_QYFL_BFL = (from p in SaveNBSDS.listSB_SDSNBA_CZ_QYFL_BFL
                                                      where p.F_CLBG_ZJ == _strCurKey
                                                      select p).ToList();
                    if (arraySB_SDSNBA_CZ_QYFL_BFL != null && arraySB_SDSNBA_CZ_QYFL_BFL.Count > 0)
                    {
                        for (int i = 0; i < arraySB_SDSNBA_CZ_QYFL_BFL.Count; i++)
                        {
                            M_SB_SDSNBA_CZ_QYFL_BFLEntity SB_SDSNBA_CZ_QYFL_BFL = new M_SB_SDSNBA_CZ_QYFL_BFLEntity();
                            SB_SDSNBA_CZ_QYFL_BFL.ZJ = arraySB_SDSNBA_CZ_QYFL_BFL[i].ZJ;
                            SB_SDSNBA_CZ_QYFL_BFL.ID = i;
                            SB_SDSNBA_CZ_QYFL_BFL.BES = ClientEntity.BaseEntity.BaseEntityState.New;
                            SB_SDSNBA_CZ_QYFL_BFL.GDMC = arraySB_SDSNBA_CZ_QYFL_BFL[i].GDMC;
                            SB_SDSNBA_CZ_QYFL_BFL.XMMC = arraySB_SDSNBA_CZ_QYFL_BFL[i].XMMC;
                            if (arraySB_SDSNBA_CZ_QYFL_BFL[i].GYJZ.HasValue)
                            {
                                SB_SDSNBA_CZ_QYFL_BFL.GYJZ = arraySB_SDSNBA_CZ_QYFL_BFL[i].GYJZ.Value.ToString();
                            }
                            if (arraySB_SDSNBA_CZ_QYFL_BFL[i].JSJC.HasValue)
                            {
                                SB_SDSNBA_CZ_QYFL_BFL.JSJC = arraySB_SDSNBA_CZ_QYFL_BFL[i].JSJC.Value.ToString();
                            }
                            // Each entity is appended only after both optional numbers have been
                            // handled, so its row is complete when Refresh runs.
                            rdgM_SB_SDSNBA_CZ_QYFL_BFL.DataSource.Add(SB_SDSNBA_CZ_QYFL_BFL);
                        }
                    }
                }
                rdgM_SB_SDSNBA_CZ_QYFL_BFL.Refresh();
                #endregion
                // The grid is placed at position 7 on the gM_SB_SDSNBA_QYFL node.
                SetReportPanel<M_SB_SDSNBA_CZ_QYFL_BFLEntity>(gM_SB_SDSNBA_QYFL, 7, rdgM_SB_SDSNBA_CZ_QYFL_BFL); //将报表控件放到节点上
                #endregion

                #region 纳税服务 6 企业分立 qyfl QYFL
                // This grid copies NSRSBH and QYMC as text, and JSJCZC and JSJCFZ as converted
                // numbers, each of which is left unset when missing.
                rdgM_SB_SDSNBA_CZ_QYFL_FLXX = ReportHelper.GenerateForm<M_SB_SDSNBA_CZ_QYFL_FLXXEntity>("M_SB_SDSNBA_CZ_QYFL_FLXX", "M_SB_SDSNBA_CZ_QYFL_FLXX", dTemplate["M_SB_SDSNBA_CZ_QYFL_FLXX"].MBNR, false);//创建报表控件
                #region 初始化
                rdgM_SB_SDSNBA_CZ_QYFL_FLXX.DataSource.Clear();
                if (SaveNBSDS.listSB_SDSNBA_CZ_QYFL_FLXX != null)
                {
                    var arraySB_SDSNBA_CZ_QYFL_FLXX = (from p in SaveNBSDS.listSB_SDSNBA_CZ_QYFL_FLXX
                                                       where p.F_CLBG_ZJ == _strCurKey
                                                       select p).ToList();
                    if (arraySB_SDSNBA_CZ_QYFL_FLXX != null && arraySB_SDSNBA_CZ_QYFL_FLXX.Count > 0)
                    {
                        for (int i = 0; i < arraySB_SDSNBA_CZ_QYFL_FLXX.Count; i++)
                        {
                            M_SB_SDSNBA_CZ_QYFL_FLXXEntity SB_SDSNBA_CZ_QYFL_FLXX = new M_SB_SDSNBA_CZ_QYFL_FLXXEntity();
                            SB_SDSNBA_CZ_QYFL_FLXX.ZJ = arraySB_SDSNBA_CZ_QYFL_FLXX[i].ZJ;
                            SB_SDSNBA_CZ_QYFL_FLXX.ID = i;
                            SB_SDSNBA_CZ_QYFL_FLXX.BES = ClientEntity.BaseEntity.BaseEntityState.New;
                            SB_SDSNBA_CZ_QYFL_FLXX.NSRSBH = arraySB_SDSNBA_CZ_QYFL_FLXX[i].NSRSBH;
                            // QYMC is assigned between the two numeric columns here. Assignment
                            // order makes no difference to the finished row.
                            if (arraySB_SDSNBA_CZ_QYFL_FLXX[i].JSJCZC.HasValue)
                            {
                                SB_SDSNBA_CZ_QYFL_FLXX.JSJCZC = arraySB_SDSNBA_CZ_QYFL_FLXX[i].JSJCZC.Value.ToString();
                            }
                            SB_SDSNBA_CZ_QYFL_FLXX.QYMC = arraySB_SDSNBA_CZ_QYFL_FLXX[i].QYMC;
                            if (arraySB_SDSNBA_CZ_QYFL_FLXX[i].JSJCFZ.HasValue)
                            {
                                SB_SDSNBA_CZ_QYFL_FLXX.JSJCFZ = arraySB_SDSNBA_CZ_QYFL_FLXX[i].JSJCFZ.Value.ToString();
                            }
                            rdgM_SB_SDSNBA_CZ_QYFL_FLXX.DataSource.Add(SB_SDSNBA_CZ_QYFL_FLXX);
                        }
                    }
                }
                rdgM_SB_SDSNBA_CZ_QYFL_FLXX.Refresh();
                #endregion
                // The grid is placed at position 6 on the gM_SB_SDSNBA_QYFL node.
                SetReportPanel<M_SB_SDSNBA_CZ_QYFL_FLXXEntity>(gM_SB_SDSNBA_QYFL, 6, rdgM_SB_SDSNBA_CZ_QYFL_FLXX); //将报表控件放到节点上
                #endregion

                #region 纳税服务 5 企业分立 qyfl QYFL
                // This grid copies BFLNSRSBH, BFLGDMC and BFLSWJG as text, and three nullable
                // numbers: CGBL, GQGYJZ and GQYJSJC.
                rdgM_SB_SDSNBA_CZ_QYFL_GDXX = ReportHelper.GenerateForm<M_SB_SDSNBA_CZ_QYFL_GDXXEntity>("M_SB_SDSNBA_CZ_QYFL_GDXX", "M_SB_SDSNBA_CZ_QYFL_GDXX", dTemplate["M_SB_SDSNBA_CZ_QYFL_GDXX"].MBNR, false);//创建报表控件
                #region 初始化
                rdgM_SB_SDSNBA_CZ_QYFL_GDXX.DataSource.Clear();
                if (SaveNBSDS.listSB_SDSNBA_CZ_QYFL_GDXX != null)
                {
                    var arraySB_SDSNBA_CZ_QYFL_GDXX = (from p in SaveNBSDS.listSB_SDSNBA_CZ_QYFL_GDXX
                                                       where p.F_CLBG_ZJ == _strCurKey
                                                       select p).ToList();
                    if (arraySB_SDSNBA_CZ_QYFL_GDXX != null && arraySB_SDSNBA_CZ_QYFL_GDXX.Count > 0)
                    {
                        for (int i = 0; i < arraySB_SDSNBA_CZ_QYFL_GDXX.Count; i++)
                        {
                            M_SB_SDSNBA_CZ_QYFL_GDXXEntity SB_SDSNBA_CZ_QYFL_GDXX = new M_SB_SDSNBA_CZ_QYFL_GDXXEntity();
                            SB_SDSNBA_CZ_QYFL_GDXX.ZJ = arraySB_SDSNBA_CZ_QYFL_GDXX[i].ZJ;
                            SB_SDSNBA_CZ_QYFL_GDXX.ID = i;
                            SB_SDSNBA_CZ_QYFL_GDXX.BES = ClientEntity.BaseEntity.BaseEntityState.New;
                            SB_SDSNBA_CZ_QYFL_GDXX.BFLNSRSBH = arraySB_SDSNBA_CZ_QYFL_GDXX[i].BFLNSRSBH;
                            SB_SDSNBA_CZ_QYFL_GDXX.BFLGDMC = arraySB_SDSNBA_CZ_QYFL_GDXX[i].BFLGDMC;
                            if (arraySB_SDSNBA_CZ_QYFL_GDXX[i].CGBL.HasValue)
                            {
                                SB_SDSNBA_CZ_QYFL_GDXX.CGBL = arraySB_SDSNBA_CZ_QYFL_GDXX[i].CGBL.Value.ToString();
                            }
                            if (arraySB_SDSNBA_CZ_QYFL_GDXX[i].GQGYJZ.HasValue)
                            {
                                SB_SDSNBA_CZ_QYFL_GDXX.GQGYJZ = arraySB_SDSNBA_CZ_QYFL_GDXX[i].GQGYJZ.Value.ToString();
                            }
                            if (arraySB_SDSNBA_CZ_QYFL_GDXX[i].GQYJSJC.HasValue)
                            {
                                SB_SDSNBA_CZ_QYFL_GDXX.GQYJSJC = arraySB_SDSNBA_CZ_QYFL_GDXX[i].GQYJSJC.Value.ToString();
                            }
                            // BFLSWJG is copied after the numeric columns. Like the other text
                            // fields, it is assigned without a null check.
                            SB_SDSNBA_CZ_QYFL_GDXX.BFLSWJG = arraySB_SDSNBA_CZ_QYFL_GDXX[i].BFLSWJG;
                            rdgM_SB_SDSNBA_CZ_QYFL_GDXX.DataSource.Add(SB_SDSNBA_CZ_QYFL_GDXX);
                        }
                    }
                }
                rdgM_SB_SDSNBA_CZ_QYFL_GDXX.Refresh();
                #endregion
                // The grid is placed at position 4 on the gM_SB_SDSNBA_QYFL node.
                SetReportPanel<M_SB_SDSNBA_CZ_QYFL_GDXXEntity>(gM_SB_SDSNBA_QYFL, 4, rdgM_SB_SDSNBA_CZ_QYFL_GDXX); //将报表控件放到节点上
                #endregion

                #region 纳税服务 4 企业分立 qyfl QYFL
                // This grid is the only one in the method that filters on a second condition.
                // After the F_CLBG_ZJ match, it also selects by FLLX, so its row count can be
                // smaller than the number of matching entries.
                rdgM_SB_SDSNBA_CZ_QYFL_QYXX = ReportHelper.GenerateForm<M_SB_SDSNBA_CZ_QYFL_QYXXEntity>("M_SB_SDSNBA_CZ_QYFL_QYXX", "M_SB_SDSNBA_CZ_QYFL_QYXX", dTemplate["M_SB_SDSNBA_CZ_QYFL_QYXX"].MBNR, false);//创建报表控件
                #region 初始化
                rdgM_SB_SDSNBA_CZ_QYFL_QYXX.DataSource.Clear();
                if (SaveNBSDS.listSB_SDSNBA_CZ_QYFL_QYXX != null)
                {
                    var arraySB_SDSNBA_CZ_QYFL_QYXX = (from p in SaveNBSDS.listSB_SDSNBA_CZ_QYFL_QYXX
                                                       where p.F_CLBG_ZJ == _strCurKey
                                                       select p).ToList();
                    if (arraySB_SDSNBA_CZ_QYFL_QYXX != null && arraySB_SDSNBA_CZ_QYFL_QYXX.Count > 0)
                    {
                        for (int i = 0; i < arraySB_SDSNBA_CZ_QYFL_QYXX.Count; i++)
                        {
                            // Only entries whose FLLX equals 0 become rows, and any other value is
                            // skipped with no placeholder. For example, three matches with FLLX
                            // values 0, 1 and 0 give a two-row grid holding the first and third
                            // entries.
                            if (arraySB_SDSNBA_CZ_QYFL_QYXX[i].FLLX == 0)
                            {
                                // No ID is assigned in this section, so each row's ID keeps the
                                // value the new entity starts with, instead of the running
                                // position used elsewhere.
                                M_SB_SDSNBA_CZ_QYFL_QYXXEntity SB_SDSNBA_CZ_QYFL_QYXX = new M_SB_SDSNBA_CZ_QYFL_QYXXEntity();
                                SB_SDSNBA_CZ_QYFL_QYXX.ZJ = arraySB_SDSNBA_CZ_QYFL_QYXX[i].ZJ;
                                SB_SDSNBA_CZ_QYFL_QYXX.BES = ClientEntity.BaseEntity.BaseEntityState.New;
                                // The source FLLX is compared as a number, while the row's FLLX is
                                // set to the string "0". Because only entries with FLLX 0 reach
                                // this point, every row shows "0".
                                SB_SDSNBA_CZ_QYFL_QYXX.FLLX = "0";
                                SB_SDSNBA_CZ_QYFL_QYXX.NSRSBH = arraySB_SDSNBA_CZ_QYFL_QYXX[i].NSRSBH;
                                SB_SDSNBA_CZ_QYFL_QYXX.QYMC = arraySB_SDSNBA_CZ_QYFL_QYXX[i].QYMC;
                                SB_SDSNBA_CZ_QYFL_QYXX.SWJG = arraySB_SDSNBA_CZ_QYFL_QYXX[i].SWJG;
                                // Six nullable numbers follow: JSJCZC, JSJCFZ and JSJCJZC, then
                                // GYJZZC, GYJZFZ and GYJZJZC. Each is copied with the default
                                // ToString format only when it has a value.
                                if (arraySB_SDSNBA_CZ_QYFL_QYXX[i].JSJCZC.HasValue)
                                {
                                    SB_SDSNBA_CZ_QYFL_QYXX.JSJCZC = arraySB_SDSNBA_CZ_QYFL_QYXX[i].JSJCZC.Value.ToString();
                                }
                                if (arraySB_SDSNBA_CZ_QYFL_QYXX[i].JSJCFZ.HasValue)
                                {
                                    SB_SDSNBA_CZ_QYFL_QYXX.JSJCFZ = arraySB_SDSNBA_CZ_QYFL_QYXX[i].JSJCFZ.Value.ToString();
                                }
                                if (arraySB_SDSNBA_CZ_QYFL_QYXX[i].JSJCJZC.HasValue)
                                {
                                    SB_SDSNBA_CZ_QYFL_QYXX.JSJCJZC = arraySB_SDSNBA_CZ_QYFL_QYXX[i].JSJCJZC.Value.ToString();
                                }
                                if (arraySB_SDSNBA_CZ_QYFL_QYXX[i].GYJZZC.HasValue)
                                {
                                    SB_SDSNBA_CZ_QYFL_QYXX.GYJZZC = arraySB_SDSNBA_CZ_QYFL_QYXX[i].GYJZZC.Value.ToString();
                                }
                                if (arraySB_SDSNBA_CZ_QYFL_QYXX[i].GYJZFZ.HasValue)
                                {
                                    SB_SDSNBA_CZ_QYFL_QYXX.GYJZFZ = arraySB_SDSNBA_CZ_QYFL_QYXX[i].GYJZFZ.Value.ToString();
                                }
                                if (arraySB_SDSNBA_CZ_QYFL_QYXX[i].GYJZJZC.HasValue)
                                {
                                    SB_SDSNBA_CZ_QYFL_QYXX.GYJZJZC = arraySB_SDSNBA_CZ_QYFL_QYXX[i].GYJZJZC.Value.ToString();
                                }
                                // The entity is added inside the FLLX check, so skipped entries
                                // leave no trace in DataSource.
                                rdgM_SB_SDSNBA_CZ_QYFL_QYXX.DataSource.Add(SB_SDSNBA_CZ_QYFL_QYXX);
                            }

                        }
                    }
                }
                // Refresh runs even when every match was skipped, showing an empty grid.
                rdgM_SB_SDSNBA_CZ_QYFL_QYXX.Refresh();
                #endregion
                // The grid is placed at position 5 on the gM_SB_SDSNBA_QYFL node, the last of the
                // twenty grids built in this pass.
                SetReportPanel<M_SB_SDSNBA_CZ_QYFL_QYXXEntity>(gM_SB_SDSNBA_QYFL, 5, rdgM_SB_SDSNBA_CZ_QYFL_QYXX); //将报表控件放到节点上
                #endregion
            }
            catch (Exception ex)
            {
                // Whatever any section raised is thrown again, so the caller sees the failure and
                // no dictionary is returned. Nothing here logs the error, removes grids already
                // placed or resets the rdg members already replaced earlier in the pass.
                throw ex;
            }
            // This line is reached only when all twenty sections finished without an exception,
            // and it hands back the caller's own dictionary unchanged.
            return reportDictionary;
        }
    }
}
