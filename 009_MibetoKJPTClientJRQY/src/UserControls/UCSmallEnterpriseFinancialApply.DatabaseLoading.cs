/*
 * Builds the editable report grids for this control's financial-statement form when CWBBLB_DM is
 * "07", in two parallel ways that differ only in where the saved rows come from.
 * ReportLoadingFromOracle reads them through this class's own Screen methods, and
 * ReportLoadingFromAccess reads them through a fresh UC_ BLL object per report. For each of seven
 * reports, both methods follow the same steps. They query the rows saved under the current
 * _CZWDBH, ask ReportHelper.GetTemplate for the template rows described by the matching dTemplate
 * entry's MBNR, copy each non-empty saved value onto the template row at the same index as text,
 * mark that row Unchanged, and hand the rows to ReportHelper.GenerateForm. The resulting grids are
 * returned in a dictionary keyed by the template name, so callers must cast each value back to its
 * ReportDataGrid type by key.
 */
using System;
using System.Collections.Generic;
using System.Windows;
using System.Xml.Serialization;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using Mibeto.KJPT.Client.Commons;
using Mibeto.KJPT.Client.Server.MibetoService;
using Mibeto.KJPT.ClientBLL;
using Mibeto.KJPT.ClientEntity;
using BaseEntity = Mibeto.KJPT.ClientEntity.BaseEntity;

namespace Mibeto.KJPT.Client.JRQY.UserControls
{
    /// <summary>
    /// UCSmallEnterpriseFinancialApply.xaml 的交互逻辑
    /// </summary>
    public partial class UCSmallEnterpriseFinancialApply : UserControl
    {
        #region 事务
        /// <summary>
        /// Returns one grid per report, keyed by names such as "NotionsDQTZDPL". When CWBBLB_DM is
        /// anything other than "07", no report is built and the dictionary comes back empty.
        /// dTemplate must hold an entry under each of the seven names used below, because a missing
        /// key makes the Dictionary indexer throw KeyNotFoundException. IsReadOnly is passed
        /// unchanged to every GenerateForm call, so all seven grids share the same editability.
        /// </summary>
        private Dictionary<string, object> ReportLoadingFromOracle(bool IsReadOnly, Dictionary<string, UC_SB_BBMBEntity> dTemplate)
        {
            // Any failure, whether from a query, a template lookup, index alignment or form
            // generation, is caught only to be thrown again to the caller. Grids already added to
            // the local dictionary are then lost along with it.
            try
            {
                // Emptied before any grid is built, so that entries left in this ReportHelper
                // dictionary by an earlier load, from either loader, do not carry over into this
                // one.
                ReportHelper.dLoadingReports.Clear();

                // Filled in a fixed order of seven reports: DQTZDPL, YSZKAZLJGPL, CHPL, GDZCPL,
                // YFZGXCMXB, YJSFMXB and LRFPB. Each key is the same string used for the template
                // lookup and for the form name.
                Dictionary<string, object> dLoadingFromOracle = new Dictionary<string, object>();
                // Only this category code has reports here; every other value skips straight to
                // returning the empty dictionary.
                if (CWBBLB_DM == "07")
                {
                    //短期投资
                    List<SB_JRQYCWBB_XQYFZ_DQTZDPLEntity> ltSB_JRQYCWBB_XQYFZ_DQTZDPLEntity = ScreenSB_JRQYCWBB_XQYFZ_DQTZDPL(new SB_JRQYCWBB_XQYFZ_DQTZDPLEntity { CZWDBH = _CZWDBH });
                    //短期投资
                    List<NotionsDQTZDPLEntity> lNotionsDQTZDPL = ReportHelper.GetTemplate<NotionsDQTZDPLEntity>("NotionsDQTZDPL", dTemplate["NotionsDQTZDPL"].MBNR);
                    // A null result leaves the template rows exactly as GetTemplate produced them,
                    // including whatever BES state they were given there, and the grid is still
                    // generated from them.
                    if (ltSB_JRQYCWBB_XQYFZ_DQTZDPLEntity != null)
                    {
                        // Saved rows are matched to template rows purely by position: saved row _i
                        // overwrites template row _i. If the query returns more rows than the
                        // template has, the List indexer throws ArgumentOutOfRangeException. If it
                        // returns fewer, the trailing template rows keep their template values
                        // untouched.
                        for (int _i = 0; _i < ltSB_JRQYCWBB_XQYFZ_DQTZDPLEntity.Count; _i++)
                        {
                            // An empty or null ZJ in the saved row is not copied, so the
                            // template's own ZJ survives for that row.
                            if (!string.IsNullOrEmpty(ltSB_JRQYCWBB_XQYFZ_DQTZDPLEntity[_i].ZJ))
                            {
                                lNotionsDQTZDPL[_i].ZJ = ltSB_JRQYCWBB_XQYFZ_DQTZDPLEntity[_i].ZJ;
                            }
                            // Each value field is checked on its own. For example, a saved row
                            // with QMZMYE set but QMSJ null gets only QMZMYE overwritten, and the
                            // template's QMSJ text is kept. Stored values become strings through
                            // ToString, because the template entity holds them as text.
                            if (ltSB_JRQYCWBB_XQYFZ_DQTZDPLEntity[_i].QMZMYE != null)
                            {
                                lNotionsDQTZDPL[_i].QMZMYE = ltSB_JRQYCWBB_XQYFZ_DQTZDPLEntity[_i].QMZMYE.ToString();
                            }
                            if (ltSB_JRQYCWBB_XQYFZ_DQTZDPLEntity[_i].QMSJ != null)
                            {
                                lNotionsDQTZDPL[_i].QMSJ = ltSB_JRQYCWBB_XQYFZ_DQTZDPLEntity[_i].QMSJ.ToString();
                            }
                            if (ltSB_JRQYCWBB_XQYFZ_DQTZDPLEntity[_i].QMZMYEYQMSJDCE != null)
                            {
                                lNotionsDQTZDPL[_i].QMZMYEYQMSJDCE = ltSB_JRQYCWBB_XQYFZ_DQTZDPLEntity[_i].QMZMYEYQMSJDCE.ToString();
                            }
                            // Set after the copies so that a row filled from saved data is flagged
                            // as unmodified in BaseEntityState, rather than as whatever state the
                            // property assignments or the template left on it.
                            lNotionsDQTZDPL[_i].BES = BaseEntity.BaseEntityState.Unchanged;
                        }
                    }
                    // The grid is generated only after the overlay loop, so it is built from the
                    // merged rows. The same name serves as both of GenerateForm's first two
                    // arguments, and the same MBNR given to GetTemplate describes the layout.
                    ReportDataGrid<NotionsDQTZDPLEntity> tab0 = ReportHelper.GenerateForm<NotionsDQTZDPLEntity>("NotionsDQTZDPL", "NotionsDQTZDPL", dTemplate["NotionsDQTZDPL"].MBNR, lNotionsDQTZDPL, IsReadOnly);
                    // Dictionary.Add throws on a duplicate key, which cannot happen here because
                    // each of the seven names is added once per call.
                    dLoadingFromOracle.Add("NotionsDQTZDPL", tab0);

                    //应收账款按性质分类
                    List<SB_JRQYCWBB_XQYFZ_YSZKAZLJGPLEntity> ltSB_JRQYCWBB_XQYFZ_YSZKAZLJGPLEntity = ScreenSB_JRQYCWBB_XQYFZ_YSZKAZLJGPL(new SB_JRQYCWBB_XQYFZ_YSZKAZLJGPLEntity { CZWDBH = _CZWDBH });
                    //应收账款按性质分类
                    List<NotionsYSZKAZLJGPLEntity> lNotionsYSZKAZLJGPL = ReportHelper.GetTemplate<NotionsYSZKAZLJGPLEntity>("NotionsYSZKAZLJGPL", dTemplate["NotionsYSZKAZLJGPL"].MBNR);
                    // Receivable rows carry ZJ, QMZMYE and NCZMYE. Only those three are overlaid,
                    // with the same index matching and null skipping as the first report.
                    if (ltSB_JRQYCWBB_XQYFZ_YSZKAZLJGPLEntity != null)
                    {
                        for (int _i = 0; _i < ltSB_JRQYCWBB_XQYFZ_YSZKAZLJGPLEntity.Count; _i++)
                        {
                            if (!string.IsNullOrEmpty(ltSB_JRQYCWBB_XQYFZ_YSZKAZLJGPLEntity[_i].ZJ))
                            {
                                lNotionsYSZKAZLJGPL[_i].ZJ = ltSB_JRQYCWBB_XQYFZ_YSZKAZLJGPLEntity[_i].ZJ;
                            }
                            if (ltSB_JRQYCWBB_XQYFZ_YSZKAZLJGPLEntity[_i].QMZMYE != null)
                            {
                                lNotionsYSZKAZLJGPL[_i].QMZMYE = ltSB_JRQYCWBB_XQYFZ_YSZKAZLJGPLEntity[_i].QMZMYE.ToString();
                            }
                            if (ltSB_JRQYCWBB_XQYFZ_YSZKAZLJGPLEntity[_i].NCZMYE != null)
                            {
                                lNotionsYSZKAZLJGPL[_i].NCZMYE = ltSB_JRQYCWBB_XQYFZ_YSZKAZLJGPLEntity[_i].NCZMYE.ToString();
                            }
                            lNotionsYSZKAZLJGPL[_i].BES = BaseEntity.BaseEntityState.Unchanged;
                        }
                    }
                    // Built from the merged receivable rows and stored under the key
                    // "NotionsYSZKAZLJGPL".
                    ReportDataGrid<NotionsYSZKAZLJGPLEntity> tab1 = ReportHelper.GenerateForm<NotionsYSZKAZLJGPLEntity>("NotionsYSZKAZLJGPL", "NotionsYSZKAZLJGPL", dTemplate["NotionsYSZKAZLJGPL"].MBNR, lNotionsYSZKAZLJGPL, IsReadOnly);
                    dLoadingFromOracle.Add("NotionsYSZKAZLJGPL", tab1);

                    //存货
                    List<SB_JRQYCWBB_XQYFZ_CHPLEntity> ltSB_JRQYCWBB_XQYFZ_CHPLEntity = ScreenSB_JRQYCWBB_XQYFZ_CHPL(new SB_JRQYCWBB_XQYFZ_CHPLEntity { CZWDBH = _CZWDBH });
                    //存货
                    List<NotionsCHPLEntity> lNotionsCHPL = ReportHelper.GetTemplate<NotionsCHPLEntity>("NotionsCHPL", dTemplate["NotionsCHPL"].MBNR);
                    // Inventory rows use the same four fields as the short-term investment report:
                    // ZJ, QMZMYE, QMSJ and QMZMYEYQMSJDCE.
                    if (ltSB_JRQYCWBB_XQYFZ_CHPLEntity != null)
                    {
                        // An index beyond the template's row count fails here just as in the first
                        // report, which aborts the whole load.
                        for (int _i = 0; _i < ltSB_JRQYCWBB_XQYFZ_CHPLEntity.Count; _i++)
                        {
                            if (!string.IsNullOrEmpty(ltSB_JRQYCWBB_XQYFZ_CHPLEntity[_i].ZJ))
                            {
                                lNotionsCHPL[_i].ZJ = ltSB_JRQYCWBB_XQYFZ_CHPLEntity[_i].ZJ;
                            }
                            if (ltSB_JRQYCWBB_XQYFZ_CHPLEntity[_i].QMZMYE != null)
                            {
                                lNotionsCHPL[_i].QMZMYE = ltSB_JRQYCWBB_XQYFZ_CHPLEntity[_i].QMZMYE.ToString();
                            }
                            if (ltSB_JRQYCWBB_XQYFZ_CHPLEntity[_i].QMSJ != null)
                            {
                                lNotionsCHPL[_i].QMSJ = ltSB_JRQYCWBB_XQYFZ_CHPLEntity[_i].QMSJ.ToString();
                            }
                            if (ltSB_JRQYCWBB_XQYFZ_CHPLEntity[_i].QMZMYEYQMSJDCE != null)
                            {
                                lNotionsCHPL[_i].QMZMYEYQMSJDCE = ltSB_JRQYCWBB_XQYFZ_CHPLEntity[_i].QMZMYEYQMSJDCE.ToString();
                            }
                            lNotionsCHPL[_i].BES = BaseEntity.BaseEntityState.Unchanged;
                        }
                    }
                    // Stored under "NotionsCHPL". Like every other grid, it receives the same
                    // IsReadOnly flag.
                    ReportDataGrid<NotionsCHPLEntity> tab2 = ReportHelper.GenerateForm<NotionsCHPLEntity>("NotionsCHPL", "NotionsCHPL", dTemplate["NotionsCHPL"].MBNR, lNotionsCHPL, IsReadOnly);
                    dLoadingFromOracle.Add("NotionsCHPL", tab2);

                    //固定资产
                    List<SB_JRQYCWBB_XQYFZ_GDZCPLEntity> ltSB_JRQYCWBB_XQYFZ_GDZCPLEntity = ScreenSB_JRQYCWBB_XQYFZ_GDZCPL(new SB_JRQYCWBB_XQYFZ_GDZCPLEntity { CZWDBH = _CZWDBH });
                    //固定资产
                    List<NotionsGDZCPLEntity> lNotionsGDZCPL = ReportHelper.GetTemplate<NotionsGDZCPLEntity>("NotionsGDZCPL", dTemplate["NotionsGDZCPL"].MBNR);
                    // Fixed-asset rows differ from the others: besides ZJ they overlay YJ, LJZJ
                    // and QMZMJZ. Each of these is copied as text only when it is non-null.
                    if (ltSB_JRQYCWBB_XQYFZ_GDZCPLEntity != null)
                    {
                        for (int _i = 0; _i < ltSB_JRQYCWBB_XQYFZ_GDZCPLEntity.Count; _i++)
                        {
                            if (!string.IsNullOrEmpty(ltSB_JRQYCWBB_XQYFZ_GDZCPLEntity[_i].ZJ))
                            {
                                lNotionsGDZCPL[_i].ZJ = ltSB_JRQYCWBB_XQYFZ_GDZCPLEntity[_i].ZJ;
                            }
                            // A null YJ keeps the template's YJ. The same holds independently for
                            // LJZJ and QMZMJZ below.
                            if (ltSB_JRQYCWBB_XQYFZ_GDZCPLEntity[_i].YJ != null)
                            {
                                lNotionsGDZCPL[_i].YJ = ltSB_JRQYCWBB_XQYFZ_GDZCPLEntity[_i].YJ.ToString();
                            }
                            if (ltSB_JRQYCWBB_XQYFZ_GDZCPLEntity[_i].LJZJ != null)
                            {
                                lNotionsGDZCPL[_i].LJZJ = ltSB_JRQYCWBB_XQYFZ_GDZCPLEntity[_i].LJZJ.ToString();
                            }
                            if (ltSB_JRQYCWBB_XQYFZ_GDZCPLEntity[_i].QMZMJZ != null)
                            {
                                lNotionsGDZCPL[_i].QMZMJZ = ltSB_JRQYCWBB_XQYFZ_GDZCPLEntity[_i].QMZMJZ.ToString();
                            }
                            lNotionsGDZCPL[_i].BES = BaseEntity.BaseEntityState.Unchanged;
                        }
                    }
                    // Stored under "NotionsGDZCPL", the fourth entry added.
                    ReportDataGrid<NotionsGDZCPLEntity> tab3 = ReportHelper.GenerateForm<NotionsGDZCPLEntity>("NotionsGDZCPL", "NotionsGDZCPL", dTemplate["NotionsGDZCPL"].MBNR, lNotionsGDZCPL, IsReadOnly);
                    dLoadingFromOracle.Add("NotionsGDZCPL", tab3);

                    //应付账款账龄情况
                    List<SB_JRQYCWBB_XQYFZ_YFZGXCMXBEntity> ltSB_JRQYCWBB_XQYFZ_YFZGXCMXBEntity = ScreenSB_JRQYCWBB_XQYFZ_YFZGXCMXB(new SB_JRQYCWBB_XQYFZ_YFZGXCMXBEntity { CZWDBH = _CZWDBH });
                    //应付账款账龄情况
                    List<NotionsYFZGXCMXBEntity> lNotionsYFZGXCMXB = ReportHelper.GetTemplate<NotionsYFZGXCMXBEntity>("NotionsYFZGXCMXB", dTemplate["NotionsYFZGXCMXB"].MBNR);
                    // Payables rows overlay ZJ, QMZMYE and NCZMYE, the same field set as the
                    // receivables report.
                    if (ltSB_JRQYCWBB_XQYFZ_YFZGXCMXBEntity != null)
                    {
                        for (int _i = 0; _i < ltSB_JRQYCWBB_XQYFZ_YFZGXCMXBEntity.Count; _i++)
                        {
                            if (!string.IsNullOrEmpty(ltSB_JRQYCWBB_XQYFZ_YFZGXCMXBEntity[_i].ZJ))
                            {
                                lNotionsYFZGXCMXB[_i].ZJ = ltSB_JRQYCWBB_XQYFZ_YFZGXCMXBEntity[_i].ZJ;
                            }
                            if (ltSB_JRQYCWBB_XQYFZ_YFZGXCMXBEntity[_i].QMZMYE != null)
                            {
                                lNotionsYFZGXCMXB[_i].QMZMYE = ltSB_JRQYCWBB_XQYFZ_YFZGXCMXBEntity[_i].QMZMYE.ToString();
                            }
                            if (ltSB_JRQYCWBB_XQYFZ_YFZGXCMXBEntity[_i].NCZMYE != null)
                            {
                                lNotionsYFZGXCMXB[_i].NCZMYE = ltSB_JRQYCWBB_XQYFZ_YFZGXCMXBEntity[_i].NCZMYE.ToString();
                            }
                            lNotionsYFZGXCMXB[_i].BES = BaseEntity.BaseEntityState.Unchanged;
                        }
                    }
                    // Stored under "NotionsYFZGXCMXB".
                    ReportDataGrid<NotionsYFZGXCMXBEntity> tab4 = ReportHelper.GenerateForm<NotionsYFZGXCMXBEntity>("NotionsYFZGXCMXB", "NotionsYFZGXCMXB", dTemplate["NotionsYFZGXCMXB"].MBNR, lNotionsYFZGXCMXB, IsReadOnly);
                    dLoadingFromOracle.Add("NotionsYFZGXCMXB", tab4);

                    //应缴税费明细表
                    List<SB_JRQYCWBB_XQYFZ_YJSFMXBEntity> ltSB_JRQYCWBB_XQYFZ_YJSFMXBEntity = ScreenSB_JRQYCWBB_XQYFZ_YJSFMXB(new SB_JRQYCWBB_XQYFZ_YJSFMXBEntity { CZWDBH = _CZWDBH });
                    //应缴税费明细表
                    List<NotionsYJSFMXBEntity> lNotionsYJSFMXB = ReportHelper.GetTemplate<NotionsYJSFMXBEntity>("NotionsYJSFMXB", dTemplate["NotionsYJSFMXB"].MBNR);
                    // Tax-payable rows overlay ZJ, QMZMYE and QCZMYE. QCZMYE appears only in this
                    // report.
                    if (ltSB_JRQYCWBB_XQYFZ_YJSFMXBEntity != null)
                    {
                        for (int _i = 0; _i < ltSB_JRQYCWBB_XQYFZ_YJSFMXBEntity.Count; _i++)
                        {
                            if (!string.IsNullOrEmpty(ltSB_JRQYCWBB_XQYFZ_YJSFMXBEntity[_i].ZJ))
                            {
                                lNotionsYJSFMXB[_i].ZJ = ltSB_JRQYCWBB_XQYFZ_YJSFMXBEntity[_i].ZJ;
                            }
                            if (ltSB_JRQYCWBB_XQYFZ_YJSFMXBEntity[_i].QMZMYE != null)
                            {
                                lNotionsYJSFMXB[_i].QMZMYE = ltSB_JRQYCWBB_XQYFZ_YJSFMXBEntity[_i].QMZMYE.ToString();
                            }
                            if (ltSB_JRQYCWBB_XQYFZ_YJSFMXBEntity[_i].QCZMYE != null)
                            {
                                lNotionsYJSFMXB[_i].QCZMYE = ltSB_JRQYCWBB_XQYFZ_YJSFMXBEntity[_i].QCZMYE.ToString();
                            }
                            lNotionsYJSFMXB[_i].BES = BaseEntity.BaseEntityState.Unchanged;
                        }
                    }
                    // Stored under "NotionsYJSFMXB".
                    ReportDataGrid<NotionsYJSFMXBEntity> tab5 = ReportHelper.GenerateForm<NotionsYJSFMXBEntity>("NotionsYJSFMXB", "NotionsYJSFMXB", dTemplate["NotionsYJSFMXB"].MBNR, lNotionsYJSFMXB, IsReadOnly);
                    dLoadingFromOracle.Add("NotionsYJSFMXB", tab5);

                    //利润分配表
                    List<SB_JRQYCWBB_XQYFZ_LRFPBEntity> ltSB_JRQYCWBB_XQYFZ_LRFPBEntity = ScreenSB_JRQYCWBB_XQYFZ_LRFPB(new SB_JRQYCWBB_XQYFZ_LRFPBEntity { CZWDBH = _CZWDBH });
                    //利润分配表
                    List<NotionsLRFPBEntity> lNotionsLRFPB = ReportHelper.GetTemplate<NotionsLRFPBEntity>("NotionsLRFPB", dTemplate["NotionsLRFPB"].MBNR);
                    // Profit-distribution rows overlay ZJ, BNJE and SNJE. This is the only report
                    // here without a QMZMYE field.
                    if (ltSB_JRQYCWBB_XQYFZ_LRFPBEntity != null)
                    {
                        for (int _i = 0; _i < ltSB_JRQYCWBB_XQYFZ_LRFPBEntity.Count; _i++)
                        {
                            if (!string.IsNullOrEmpty(ltSB_JRQYCWBB_XQYFZ_LRFPBEntity[_i].ZJ))
                            {
                                lNotionsLRFPB[_i].ZJ = ltSB_JRQYCWBB_XQYFZ_LRFPBEntity[_i].ZJ;
                            }
                            // BNJE and SNJE are copied independently. For example, a row with BNJE
                            // set and SNJE null gets only BNJE overwritten.
                            if (ltSB_JRQYCWBB_XQYFZ_LRFPBEntity[_i].BNJE != null)
                            {
                                lNotionsLRFPB[_i].BNJE = ltSB_JRQYCWBB_XQYFZ_LRFPBEntity[_i].BNJE.ToString();
                            }
                            if (ltSB_JRQYCWBB_XQYFZ_LRFPBEntity[_i].SNJE != null)
                            {
                                lNotionsLRFPB[_i].SNJE = ltSB_JRQYCWBB_XQYFZ_LRFPBEntity[_i].SNJE.ToString();
                            }
                            lNotionsLRFPB[_i].BES = BaseEntity.BaseEntityState.Unchanged;
                        }
                    }
                    // This last grid is stored under "NotionsLRFPB", giving seven entries in total
                    // for category "07".
                    ReportDataGrid<NotionsLRFPBEntity> tab6 = ReportHelper.GenerateForm<NotionsLRFPBEntity>("NotionsLRFPB", "NotionsLRFPB", dTemplate["NotionsLRFPB"].MBNR, lNotionsLRFPB, IsReadOnly);
                    dLoadingFromOracle.Add("NotionsLRFPB", tab6);
                }
                
                // Holds either all seven grids or none, since any failure partway through leaves
                // by the catch block instead of reaching this return.
                return dLoadingFromOracle;
            }
            catch (Exception ex)
            {
                // Rethrows the caught exception, so callers see the same exception type as the
                // failing call raised.
                throw ex;
            }
        }

        /// <summary>
        /// Mirrors ReportLoadingFromOracle step for step: same condition, same seven keys, same
        /// template lookups, same field overlays and same GenerateForm arguments. The only
        /// difference is that saved rows come from UC_-prefixed entities returned by newly created
        /// BLL objects. The same dTemplate keys are required, and the same index-alignment rules
        /// apply.
        /// </summary>
        private Dictionary<string, object> ReportLoadingFromAccess(bool IsReadOnly, Dictionary<string, UC_SB_BBMBEntity> dTemplate)
        {
            // As in the other loader, exceptions are only caught to be thrown again, so a failure
            // in any report aborts the whole load.
            try
            {
                // Cleared here as well, so whichever loader ran before, its ReportHelper entries
                // are removed before these grids are built.
                ReportHelper.dLoadingReports.Clear();

                // Keyed and ordered exactly as the other loader's result, so a caller can read the
                // grids by the same names regardless of which loader produced them.
                Dictionary<string, object> dLoadingFromOracle = new Dictionary<string, object>();
                // Any category code other than "07" returns an empty dictionary without querying
                // anything.
                if (CWBBLB_DM == "07")
                {
                    //短期投资
                    List<UC_SB_JRQYCWBB_XQYFZ_DQTZDPLEntity> ltUC_SB_JRQYCWBB_XQYFZ_DQTZDPLEntity = new UC_SB_JRQYCWBB_XQYFZ_DQTZDPLBLL().ScreenUC_SB_JRQYCWBB_XQYFZ_DQTZDPL(new UC_SB_JRQYCWBB_XQYFZ_DQTZDPLEntity { CZWDBH = _CZWDBH });
                    //短期投资
                    List<NotionsDQTZDPLEntity> lNotionsDQTZDPL = ReportHelper.GetTemplate<NotionsDQTZDPLEntity>("NotionsDQTZDPL", dTemplate["NotionsDQTZDPL"].MBNR);
                    // When the BLL returns null, the template rows go into the grid unchanged.
                    if (ltUC_SB_JRQYCWBB_XQYFZ_DQTZDPLEntity != null)
                    {
                        // Positional matching again: stored row _i overwrites template row _i.
                        // More stored rows than template rows throws, and fewer leaves the rest at
                        // template values.
                        for (int _i = 0; _i < ltUC_SB_JRQYCWBB_XQYFZ_DQTZDPLEntity.Count; _i++)
                        {
                            if (!string.IsNullOrEmpty(ltUC_SB_JRQYCWBB_XQYFZ_DQTZDPLEntity[_i].ZJ))
                            {
                                lNotionsDQTZDPL[_i].ZJ = ltUC_SB_JRQYCWBB_XQYFZ_DQTZDPLEntity[_i].ZJ;
                            }
                            if (ltUC_SB_JRQYCWBB_XQYFZ_DQTZDPLEntity[_i].QMZMYE != null)
                            {
                                lNotionsDQTZDPL[_i].QMZMYE = ltUC_SB_JRQYCWBB_XQYFZ_DQTZDPLEntity[_i].QMZMYE.ToString();
                            }
                            if (ltUC_SB_JRQYCWBB_XQYFZ_DQTZDPLEntity[_i].QMSJ != null)
                            {
                                lNotionsDQTZDPL[_i].QMSJ = ltUC_SB_JRQYCWBB_XQYFZ_DQTZDPLEntity[_i].QMSJ.ToString();
                            }
                            if (ltUC_SB_JRQYCWBB_XQYFZ_DQTZDPLEntity[_i].QMZMYEYQMSJDCE != null)
                            {
                                lNotionsDQTZDPL[_i].QMZMYEYQMSJDCE = ltUC_SB_JRQYCWBB_XQYFZ_DQTZDPLEntity[_i].QMZMYEYQMSJDCE.ToString();
                            }
                            // Flags each overlaid row Unchanged after its fields are copied.
                            // Template rows beyond the stored count are not touched by this line.
                            lNotionsDQTZDPL[_i].BES = BaseEntity.BaseEntityState.Unchanged;
                        }
                    }
                    // Generates the short-term investment grid from the merged rows, using the
                    // same name and MBNR as the template lookup above.
                    ReportDataGrid<NotionsDQTZDPLEntity> tab0 = ReportHelper.GenerateForm<NotionsDQTZDPLEntity>("NotionsDQTZDPL", "NotionsDQTZDPL", dTemplate["NotionsDQTZDPL"].MBNR, lNotionsDQTZDPL, IsReadOnly);
                    dLoadingFromOracle.Add("NotionsDQTZDPL", tab0);

                    //应收账款按性质分类
                    List<UC_SB_JRQYCWBB_XQYFZ_YSZKAZLJGPLEntity> ltUC_SB_JRQYCWBB_XQYFZ_YSZKAZLJGPLEntity = new UC_SB_JRQYCWBB_XQYFZ_YSZKAZLJGPLBLL().ScreenUC_SB_JRQYCWBB_XQYFZ_YSZKAZLJGPL(new UC_SB_JRQYCWBB_XQYFZ_YSZKAZLJGPLEntity { CZWDBH = _CZWDBH });
                    //应收账款按性质分类
                    List<NotionsYSZKAZLJGPLEntity> lNotionsYSZKAZLJGPL = ReportHelper.GetTemplate<NotionsYSZKAZLJGPLEntity>("NotionsYSZKAZLJGPL", dTemplate["NotionsYSZKAZLJGPL"].MBNR);
                    // Receivable overlay with ZJ, QMZMYE and NCZMYE, matching the other loader's
                    // field set for this report.
                    if (ltUC_SB_JRQYCWBB_XQYFZ_YSZKAZLJGPLEntity != null)
                    {
                        for (int _i = 0; _i < ltUC_SB_JRQYCWBB_XQYFZ_YSZKAZLJGPLEntity.Count; _i++)
                        {
                            if (!string.IsNullOrEmpty(ltUC_SB_JRQYCWBB_XQYFZ_YSZKAZLJGPLEntity[_i].ZJ))
                            {
                                lNotionsYSZKAZLJGPL[_i].ZJ = ltUC_SB_JRQYCWBB_XQYFZ_YSZKAZLJGPLEntity[_i].ZJ;
                            }
                            if (ltUC_SB_JRQYCWBB_XQYFZ_YSZKAZLJGPLEntity[_i].QMZMYE != null)
                            {
                                lNotionsYSZKAZLJGPL[_i].QMZMYE = ltUC_SB_JRQYCWBB_XQYFZ_YSZKAZLJGPLEntity[_i].QMZMYE.ToString();
                            }
                            if (ltUC_SB_JRQYCWBB_XQYFZ_YSZKAZLJGPLEntity[_i].NCZMYE != null)
                            {
                                lNotionsYSZKAZLJGPL[_i].NCZMYE = ltUC_SB_JRQYCWBB_XQYFZ_YSZKAZLJGPLEntity[_i].NCZMYE.ToString();
                            }
                            lNotionsYSZKAZLJGPL[_i].BES = BaseEntity.BaseEntityState.Unchanged;
                        }
                    }
                    // Stored under "NotionsYSZKAZLJGPL".
                    ReportDataGrid<NotionsYSZKAZLJGPLEntity> tab1 = ReportHelper.GenerateForm<NotionsYSZKAZLJGPLEntity>("NotionsYSZKAZLJGPL", "NotionsYSZKAZLJGPL", dTemplate["NotionsYSZKAZLJGPL"].MBNR, lNotionsYSZKAZLJGPL, IsReadOnly);
                    dLoadingFromOracle.Add("NotionsYSZKAZLJGPL", tab1);

                    //存货
                    List<UC_SB_JRQYCWBB_XQYFZ_CHPLEntity> ltUC_SB_JRQYCWBB_XQYFZ_CHPLEntity = new UC_SB_JRQYCWBB_XQYFZ_CHPLBLL().ScreenUC_SB_JRQYCWBB_XQYFZ_CHPL(new UC_SB_JRQYCWBB_XQYFZ_CHPLEntity { CZWDBH = _CZWDBH });
                    //存货
                    List<NotionsCHPLEntity> lNotionsCHPL = ReportHelper.GetTemplate<NotionsCHPLEntity>("NotionsCHPL", dTemplate["NotionsCHPL"].MBNR);
                    // Inventory overlay with ZJ, QMZMYE, QMSJ and QMZMYEYQMSJDCE. Each non-null
                    // value is turned into text with ToString.
                    if (ltUC_SB_JRQYCWBB_XQYFZ_CHPLEntity != null)
                    {
                        for (int _i = 0; _i < ltUC_SB_JRQYCWBB_XQYFZ_CHPLEntity.Count; _i++)
                        {
                            if (!string.IsNullOrEmpty(ltUC_SB_JRQYCWBB_XQYFZ_CHPLEntity[_i].ZJ))
                            {
                                lNotionsCHPL[_i].ZJ = ltUC_SB_JRQYCWBB_XQYFZ_CHPLEntity[_i].ZJ;
                            }
                            if (ltUC_SB_JRQYCWBB_XQYFZ_CHPLEntity[_i].QMZMYE != null)
                            {
                                lNotionsCHPL[_i].QMZMYE = ltUC_SB_JRQYCWBB_XQYFZ_CHPLEntity[_i].QMZMYE.ToString();
                            }
                            if (ltUC_SB_JRQYCWBB_XQYFZ_CHPLEntity[_i].QMSJ != null)
                            {
                                lNotionsCHPL[_i].QMSJ = ltUC_SB_JRQYCWBB_XQYFZ_CHPLEntity[_i].QMSJ.ToString();
                            }
                            if (ltUC_SB_JRQYCWBB_XQYFZ_CHPLEntity[_i].QMZMYEYQMSJDCE != null)
                            {
                                lNotionsCHPL[_i].QMZMYEYQMSJDCE = ltUC_SB_JRQYCWBB_XQYFZ_CHPLEntity[_i].QMZMYEYQMSJDCE.ToString();
                            }
                            lNotionsCHPL[_i].BES = BaseEntity.BaseEntityState.Unchanged;
                        }
                    }
                    // Stored under "NotionsCHPL".
                    ReportDataGrid<NotionsCHPLEntity> tab2 = ReportHelper.GenerateForm<NotionsCHPLEntity>("NotionsCHPL", "NotionsCHPL", dTemplate["NotionsCHPL"].MBNR, lNotionsCHPL, IsReadOnly);
                    dLoadingFromOracle.Add("NotionsCHPL", tab2);

                    //固定资产
                    List<UC_SB_JRQYCWBB_XQYFZ_GDZCPLEntity> ltUC_SB_JRQYCWBB_XQYFZ_GDZCPLEntity = new UC_SB_JRQYCWBB_XQYFZ_GDZCPLBLL().ScreenUC_SB_JRQYCWBB_XQYFZ_GDZCPL(new UC_SB_JRQYCWBB_XQYFZ_GDZCPLEntity { CZWDBH = _CZWDBH });
                    //固定资产
                    List<NotionsGDZCPLEntity> lNotionsGDZCPL = ReportHelper.GetTemplate<NotionsGDZCPLEntity>("NotionsGDZCPL", dTemplate["NotionsGDZCPL"].MBNR);
                    // Fixed-asset overlay with ZJ, YJ, LJZJ and QMZMJZ. A null in any one field
                    // keeps that field's template text.
                    if (ltUC_SB_JRQYCWBB_XQYFZ_GDZCPLEntity != null)
                    {
                        for (int _i = 0; _i < ltUC_SB_JRQYCWBB_XQYFZ_GDZCPLEntity.Count; _i++)
                        {
                            if (!string.IsNullOrEmpty(ltUC_SB_JRQYCWBB_XQYFZ_GDZCPLEntity[_i].ZJ))
                            {
                                lNotionsGDZCPL[_i].ZJ = ltUC_SB_JRQYCWBB_XQYFZ_GDZCPLEntity[_i].ZJ;
                            }
                            if (ltUC_SB_JRQYCWBB_XQYFZ_GDZCPLEntity[_i].YJ != null)
                            {
                                lNotionsGDZCPL[_i].YJ = ltUC_SB_JRQYCWBB_XQYFZ_GDZCPLEntity[_i].YJ.ToString();
                            }
                            if (ltUC_SB_JRQYCWBB_XQYFZ_GDZCPLEntity[_i].LJZJ != null)
                            {
                                lNotionsGDZCPL[_i].LJZJ = ltUC_SB_JRQYCWBB_XQYFZ_GDZCPLEntity[_i].LJZJ.ToString();
                            }
                            if (ltUC_SB_JRQYCWBB_XQYFZ_GDZCPLEntity[_i].QMZMJZ != null)
                            {
                                lNotionsGDZCPL[_i].QMZMJZ = ltUC_SB_JRQYCWBB_XQYFZ_GDZCPLEntity[_i].QMZMJZ.ToString();
                            }
                            lNotionsGDZCPL[_i].BES = BaseEntity.BaseEntityState.Unchanged;
                        }
                    }
                    // Stored under "NotionsGDZCPL".
                    ReportDataGrid<NotionsGDZCPLEntity> tab3 = ReportHelper.GenerateForm<NotionsGDZCPLEntity>("NotionsGDZCPL", "NotionsGDZCPL", dTemplate["NotionsGDZCPL"].MBNR, lNotionsGDZCPL, IsReadOnly);
                    dLoadingFromOracle.Add("NotionsGDZCPL", tab3);

                    //应付账款账龄情况
                    List<UC_SB_JRQYCWBB_XQYFZ_YFZGXCMXBEntity> ltUC_SB_JRQYCWBB_XQYFZ_YFZGXCMXBEntity = new UC_SB_JRQYCWBB_XQYFZ_YFZGXCMXBBLL().ScreenUC_SB_JRQYCWBB_XQYFZ_YFZGXCMXB(new UC_SB_JRQYCWBB_XQYFZ_YFZGXCMXBEntity { CZWDBH = _CZWDBH });
                    //应付账款账龄情况
                    List<NotionsYFZGXCMXBEntity> lNotionsYFZGXCMXB = ReportHelper.GetTemplate<NotionsYFZGXCMXBEntity>("NotionsYFZGXCMXB", dTemplate["NotionsYFZGXCMXB"].MBNR);
                    // Payables overlay with ZJ, QMZMYE and NCZMYE.
                    if (ltUC_SB_JRQYCWBB_XQYFZ_YFZGXCMXBEntity != null)
                    {
                        for (int _i = 0; _i < ltUC_SB_JRQYCWBB_XQYFZ_YFZGXCMXBEntity.Count; _i++)
                        {
                            if (!string.IsNullOrEmpty(ltUC_SB_JRQYCWBB_XQYFZ_YFZGXCMXBEntity[_i].ZJ))
                            {
                                lNotionsYFZGXCMXB[_i].ZJ = ltUC_SB_JRQYCWBB_XQYFZ_YFZGXCMXBEntity[_i].ZJ;
                            }
                            if (ltUC_SB_JRQYCWBB_XQYFZ_YFZGXCMXBEntity[_i].QMZMYE != null)
                            {
                                lNotionsYFZGXCMXB[_i].QMZMYE = ltUC_SB_JRQYCWBB_XQYFZ_YFZGXCMXBEntity[_i].QMZMYE.ToString();
                            }
                            if (ltUC_SB_JRQYCWBB_XQYFZ_YFZGXCMXBEntity[_i].NCZMYE != null)
                            {
                                lNotionsYFZGXCMXB[_i].NCZMYE = ltUC_SB_JRQYCWBB_XQYFZ_YFZGXCMXBEntity[_i].NCZMYE.ToString();
                            }
                            lNotionsYFZGXCMXB[_i].BES = BaseEntity.BaseEntityState.Unchanged;
                        }
                    }
                    // Stored under "NotionsYFZGXCMXB".
                    ReportDataGrid<NotionsYFZGXCMXBEntity> tab4 = ReportHelper.GenerateForm<NotionsYFZGXCMXBEntity>("NotionsYFZGXCMXB", "NotionsYFZGXCMXB", dTemplate["NotionsYFZGXCMXB"].MBNR, lNotionsYFZGXCMXB, IsReadOnly);
                    dLoadingFromOracle.Add("NotionsYFZGXCMXB", tab4);

                    //应缴税费明细表
                    List<UC_SB_JRQYCWBB_XQYFZ_YJSFMXBEntity> ltUC_SB_JRQYCWBB_XQYFZ_YJSFMXBEntity = new UC_SB_JRQYCWBB_XQYFZ_YJSFMXBBLL().ScreenUC_SB_JRQYCWBB_XQYFZ_YJSFMXB(new UC_SB_JRQYCWBB_XQYFZ_YJSFMXBEntity { CZWDBH = _CZWDBH });
                    //应缴税费明细表
                    List<NotionsYJSFMXBEntity> lNotionsYJSFMXB = ReportHelper.GetTemplate<NotionsYJSFMXBEntity>("NotionsYJSFMXB", dTemplate["NotionsYJSFMXB"].MBNR);
                    // Tax-payable overlay with ZJ, QMZMYE and QCZMYE.
                    if (ltUC_SB_JRQYCWBB_XQYFZ_YJSFMXBEntity != null)
                    {
                        for (int _i = 0; _i < ltUC_SB_JRQYCWBB_XQYFZ_YJSFMXBEntity.Count; _i++)
                        {
                            if (!string.IsNullOrEmpty(ltUC_SB_JRQYCWBB_XQYFZ_YJSFMXBEntity[_i].ZJ))
                            {
                                lNotionsYJSFMXB[_i].ZJ = ltUC_SB_JRQYCWBB_XQYFZ_YJSFMXBEntity[_i].ZJ;
                            }
                            if (ltUC_SB_JRQYCWBB_XQYFZ_YJSFMXBEntity[_i].QMZMYE != null)
                            {
                                lNotionsYJSFMXB[_i].QMZMYE = ltUC_SB_JRQYCWBB_XQYFZ_YJSFMXBEntity[_i].QMZMYE.ToString();
                            }
                            if (ltUC_SB_JRQYCWBB_XQYFZ_YJSFMXBEntity[_i].QCZMYE != null)
                            {
                                lNotionsYJSFMXB[_i].QCZMYE = ltUC_SB_JRQYCWBB_XQYFZ_YJSFMXBEntity[_i].QCZMYE.ToString();
                            }
                            lNotionsYJSFMXB[_i].BES = BaseEntity.BaseEntityState.Unchanged;
                        }
                    }
                    // Stored under "NotionsYJSFMXB".
                    ReportDataGrid<NotionsYJSFMXBEntity> tab5 = ReportHelper.GenerateForm<NotionsYJSFMXBEntity>("NotionsYJSFMXB", "NotionsYJSFMXB", dTemplate["NotionsYJSFMXB"].MBNR, lNotionsYJSFMXB, IsReadOnly);
                    dLoadingFromOracle.Add("NotionsYJSFMXB", tab5);

                    //利润分配表
                    List<UC_SB_JRQYCWBB_XQYFZ_LRFPBEntity> ltUC_SB_JRQYCWBB_XQYFZ_LRFPBEntity = new UC_SB_JRQYCWBB_XQYFZ_LRFPBBLL().ScreenUC_SB_JRQYCWBB_XQYFZ_LRFPB(new UC_SB_JRQYCWBB_XQYFZ_LRFPBEntity { CZWDBH = _CZWDBH });
                    //利润分配表
                    List<NotionsLRFPBEntity> lNotionsLRFPB = ReportHelper.GetTemplate<NotionsLRFPBEntity>("NotionsLRFPB", dTemplate["NotionsLRFPB"].MBNR);
                    // Profit-distribution overlay with ZJ, BNJE and SNJE, the last of the seven
                    // reports.
                    if (ltUC_SB_JRQYCWBB_XQYFZ_LRFPBEntity != null)
                    {
                        for (int _i = 0; _i < ltUC_SB_JRQYCWBB_XQYFZ_LRFPBEntity.Count; _i++)
                        {
                            if (!string.IsNullOrEmpty(ltUC_SB_JRQYCWBB_XQYFZ_LRFPBEntity[_i].ZJ))
                            {
                                lNotionsLRFPB[_i].ZJ = ltUC_SB_JRQYCWBB_XQYFZ_LRFPBEntity[_i].ZJ;
                            }
                            if (ltUC_SB_JRQYCWBB_XQYFZ_LRFPBEntity[_i].BNJE != null)
                            {
                                lNotionsLRFPB[_i].BNJE = ltUC_SB_JRQYCWBB_XQYFZ_LRFPBEntity[_i].BNJE.ToString();
                            }
                            if (ltUC_SB_JRQYCWBB_XQYFZ_LRFPBEntity[_i].SNJE != null)
                            {
                                lNotionsLRFPB[_i].SNJE = ltUC_SB_JRQYCWBB_XQYFZ_LRFPBEntity[_i].SNJE.ToString();
                            }
                            lNotionsLRFPB[_i].BES = BaseEntity.BaseEntityState.Unchanged;
                        }
                    }
                    // Stored under "NotionsLRFPB", which completes the same seven keys the other
                    // loader returns.
                    ReportDataGrid<NotionsLRFPBEntity> tab6 = ReportHelper.GenerateForm<NotionsLRFPBEntity>("NotionsLRFPB", "NotionsLRFPB", dTemplate["NotionsLRFPB"].MBNR, lNotionsLRFPB, IsReadOnly);
                    dLoadingFromOracle.Add("NotionsLRFPB", tab6);
                }

                // Returned only when every report loaded without error; otherwise control leaves
                // through the catch block below.
                return dLoadingFromOracle;
            }
            catch (Exception ex)
            {
                // Passes the failure up to the caller, which receives no partial set of grids.
                throw ex;
            }
        }

        #endregion
    }
}
