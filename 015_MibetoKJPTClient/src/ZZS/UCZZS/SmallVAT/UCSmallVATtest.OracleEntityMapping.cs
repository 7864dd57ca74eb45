/*
 * Copies the rows of the small-scale VAT return's editable grids into service-side entities and
 * returns them in a dictionary keyed by table name. Each grid row holds its figures as text; any
 * cell that is empty or shows the "— —" placeholder is skipped, and the rest are converted to
 * decimal or Int16 where the target field needs it. Each target entity is stamped with the
 * supplied CZWDBH and the row's ZJ, and keeps its change state through ToProxyState. The main
 * table is always included. The attachment tables are included only under tab-visibility,
 * MonthStatus and tax-category conditions. In the MonthStatus == 1 case the method also changes
 * server data and the grid before mapping.
 */
using Mibeto.KJPT.Client.Commons;
using Mibeto.KJPT.ClientBLL;
using Mibeto.KJPT.ClientEntity;
using Mibeto.KJPT.Client.Server.MibetoService;
using FabTab;
using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;

namespace Mibeto.KJPT.Client.ZZS.UCZZS.SmallVAT
{
    /// <summary>
    /// 增值税小规模纳税人试点
    /// </summary>
    public partial class UCSmallVATtest : UserControl
    {
        /// <param name="CZWDBH">操作维度编号</param>
        private Dictionary<string, object> ReportTemplateToReportOracleEntity(string CZWDBH)
        {
            // Any failure in conversion, grid access or the server delete stops the whole mapping,
            // and the exception propagates to the caller, so no partial dictionary is ever
            // returned.
            try
            {
                // Keys are the table names. Each key is added at most once per call, so
                // Dictionary.Add never meets a duplicate. A caller must check for the attachment
                // keys, because they are present only when their conditions held.
                Dictionary<string, object> result = new Dictionary<string, object>();
                //主表
                List<SB_SMALL_ZZSSBTESTZBEntity> netM_SMALL_ZZSSBTESTZBList = new List<SB_SMALL_ZZSSBTESTZBEntity>();
                // Main table rows. Every row in the grid's DataSource becomes one entity,
                // including rows whose cells are all placeholders.
                foreach (M_SMALL_ZZSSBTESTZBEntity item in rdgM_SMALL_ZZSSBTESTZB.DataSource)
                {
                    SB_SMALL_ZZSSBTESTZBEntity netM_SMALL_ZZSSBTESTZB = new SB_SMALL_ZZSSBTESTZBEntity();
                    netM_SMALL_ZZSSBTESTZB.CZWDBH = CZWDBH;
                    netM_SMALL_ZZSSBTESTZB.ZJ = item.ZJ;
                    // The check pattern used throughout: a cell is copied only if it is non-empty
                    // and not exactly "— —". Otherwise the target field keeps its default. For
                    // example, "1200.50" becomes 1200.50m, while "" and "— —" are both left unset.
                    // Any other non-numeric text makes Convert.ToDecimal throw a FormatException,
                    // and parsing follows the current culture's number format.
                    if (!string.IsNullOrEmpty(item.BNHWJLW) && !item.BNHWJLW.Equals("— —"))
                    {
                        netM_SMALL_ZZSSBTESTZB.BNHWJLW = Convert.ToDecimal(item.BNHWJLW);
                    }
                    if (!string.IsNullOrEmpty(item.BNBDCHWXZC) && !item.BNBDCHWXZC.Equals("— —"))
                    {
                        netM_SMALL_ZZSSBTESTZB.BNBDCHWXZC = Convert.ToDecimal(item.BNBDCHWXZC);
                    }
                    if (!string.IsNullOrEmpty(item.BQHWJLW) && !item.BQHWJLW.Equals("— —"))
                    {
                        netM_SMALL_ZZSSBTESTZB.BQHWJLW = Convert.ToDecimal(item.BQHWJLW);
                    }
                    if (!string.IsNullOrEmpty(item.BQBDCHWXZC) && !item.BQBDCHWXZC.Equals("— —"))
                    {
                        netM_SMALL_ZZSSBTESTZB.BQBDCHWXZC = Convert.ToDecimal(item.BQBDCHWXZC);
                    }
                    // The row ID becomes the entity's sequence number CZWDXH. Convert.ToInt16
                    // throws an OverflowException for values outside −32768..32767 (for example
                    // 40000), and that aborts the whole mapping. A null ID leaves CZWDXH at its
                    // default.
                    if (item.ID.HasValue)
                    {
                        netM_SMALL_ZZSSBTESTZB.CZWDXH = Convert.ToInt16(item.ID);
                    }
                    // Text fields use the same placeholder filter but are copied as-is without
                    // conversion, so a placeholder cell never reaches the entity as literal text.
                    if (!string.IsNullOrEmpty(item.LC) && !item.LC.Equals("— —"))
                    {
                        netM_SMALL_ZZSSBTESTZB.LC = item.LC;
                    }
                    if (!string.IsNullOrEmpty(item.XM1) && !item.XM1.Equals("— —"))
                    {
                        netM_SMALL_ZZSSBTESTZB.XM1 = item.XM1;
                    }
                    if (!string.IsNullOrEmpty(item.XM2) && !item.XM2.Equals("— —"))
                    {
                        netM_SMALL_ZZSSBTESTZB.XM2 = item.XM2;
                    }

                    // Carries the grid row's added/modified/unchanged state over to the proxy
                    // state enum, so the service can decide per row what to do with it.
                    netM_SMALL_ZZSSBTESTZB.BES = item.BES.ToProxyState();
                    netM_SMALL_ZZSSBTESTZBList.Add(netM_SMALL_ZZSSBTESTZB);
                }
                // The main table is added unconditionally, so the result always has at least this
                // key, even if the grid is empty (the list is then empty).
                result.Add("M_SMALL_ZZSSBTESTZB", netM_SMALL_ZZSSBTESTZBList);
                // Attachment one is mapped when its tab is visible, or whenever MonthStatus is 1,
                // even if the tab is hidden.
                if (this.tiSmallVATFB.Visibility == System.Windows.Visibility.Visible || MonthStatus == 1)
                {
                    // Even when the outer condition holds, tax category "01" skips all four
                    // attachment-one tables, so none of their keys appear in the result.
                    if (TaxCategoryCode != "01")
                    {
                        //附表一_3
                        List<SB_SMALL_ZZSSBTESTFB1MX1Entity> netM_SMALL_ZZSSBTESTFB1_KC3List = new List<SB_SMALL_ZZSSBTESTFB1MX1Entity>();
                        // The KC3 grid maps to the MX1 entity type. The grid name and entity name
                        // differ, and the key used below follows the entity (MX1), not the grid.
                        foreach (M_SMALL_ZZSSBTESTFB1MX1Entity item in rdgM_SMALL_ZZSSBTESTFB1_KC3.DataSource)
                        {
                            SB_SMALL_ZZSSBTESTFB1MX1Entity netM_SMALL_ZZSSBTESTFB1_KC3 = new SB_SMALL_ZZSSBTESTFB1MX1Entity();
                            netM_SMALL_ZZSSBTESTFB1_KC3.CZWDBH = CZWDBH;
                            netM_SMALL_ZZSSBTESTFB1_KC3.ZJ = item.ZJ;
                            if (!string.IsNullOrEmpty(item.BQFSE) && !item.BQFSE.Equals("— —"))
                            {
                                netM_SMALL_ZZSSBTESTFB1_KC3.BQFSE = Convert.ToDecimal(item.BQFSE);
                            }
                            if (!string.IsNullOrEmpty(item.BQKCE) && !item.BQKCE.Equals("— —"))
                            {
                                netM_SMALL_ZZSSBTESTFB1_KC3.BQKCE = Convert.ToDecimal(item.BQKCE);
                            }
                            if (!string.IsNullOrEmpty(item.QCYE) && !item.QCYE.Equals("— —"))
                            {
                                netM_SMALL_ZZSSBTESTFB1_KC3.QCYE = Convert.ToDecimal(item.QCYE);
                            }
                            if (!string.IsNullOrEmpty(item.QMYE) && !item.QMYE.Equals("— —"))
                            {
                                netM_SMALL_ZZSSBTESTFB1_KC3.QMYE = Convert.ToDecimal(item.QMYE);
                            }
                            netM_SMALL_ZZSSBTESTFB1_KC3.BES = item.BES.ToProxyState();
                            netM_SMALL_ZZSSBTESTFB1_KC3List.Add(netM_SMALL_ZZSSBTESTFB1_KC3);
                        }
                        // The MX1 key holds the KC3 grid's rows. Readers of the result must use
                        // the entity-based key.
                        result.Add("M_SMALL_ZZSSBTESTFB1MX1", netM_SMALL_ZZSSBTESTFB1_KC3List);
                        //附表一_3
                        List<SB_SMALL_ZZSSBTESTFB1MX2Entity> netM_SMALL_ZZSSBTESTFB1_JS3List = new List<SB_SMALL_ZZSSBTESTFB1MX2Entity>();
                        // The JS3 grid maps to MX2 and uses the sales-amount field set (BHSXSE,
                        // HSXSE, QBHSSR) rather than the balance fields used for KC3.
                        foreach (M_SMALL_ZZSSBTESTFB1MX2Entity item in rdgM_SMALL_ZZSSBTESTFB1_JS3.DataSource)
                        {
                            SB_SMALL_ZZSSBTESTFB1MX2Entity netM_SMALL_ZZSSBTESTFB1_JS3 = new SB_SMALL_ZZSSBTESTFB1MX2Entity();
                            netM_SMALL_ZZSSBTESTFB1_JS3.CZWDBH = CZWDBH;
                            netM_SMALL_ZZSSBTESTFB1_JS3.ZJ = item.ZJ;
                            if (!string.IsNullOrEmpty(item.BHSXSE) && !item.BHSXSE.Equals("— —"))
                            {
                                netM_SMALL_ZZSSBTESTFB1_JS3.BHSXSE = Convert.ToDecimal(item.BHSXSE);
                            }
                            if (!string.IsNullOrEmpty(item.BQKCE) && !item.BQKCE.Equals("— —"))
                            {
                                netM_SMALL_ZZSSBTESTFB1_JS3.BQKCE = Convert.ToDecimal(item.BQKCE);
                            }
                            if (!string.IsNullOrEmpty(item.HSXSE) && !item.HSXSE.Equals("— —"))
                            {
                                netM_SMALL_ZZSSBTESTFB1_JS3.HSXSE = Convert.ToDecimal(item.HSXSE);
                            }
                            if (!string.IsNullOrEmpty(item.QBHSSR) && !item.QBHSSR.Equals("— —"))
                            {
                                netM_SMALL_ZZSSBTESTFB1_JS3.QBHSSR = Convert.ToDecimal(item.QBHSSR);
                            }
                            netM_SMALL_ZZSSBTESTFB1_JS3.BES = item.BES.ToProxyState();
                            netM_SMALL_ZZSSBTESTFB1_JS3List.Add(netM_SMALL_ZZSSBTESTFB1_JS3);
                        }
                        result.Add("M_SMALL_ZZSSBTESTFB1MX2", netM_SMALL_ZZSSBTESTFB1_JS3List);
                        //附表一_5
                        List<SB_SMALL_ZZSSBTESTFB1MX3Entity> netM_SMALL_ZZSSBTESTFB1_KC5List = new List<SB_SMALL_ZZSSBTESTFB1MX3Entity>();
                        // The KC5 grid maps to MX3 with the same field set as KC3 (BQFSE, BQKCE,
                        // QCYE, QMYE), but into a separate entity type and key.
                        foreach (M_SMALL_ZZSSBTESTFB1MX3Entity item in rdgM_SMALL_ZZSSBTESTFB1_KC5.DataSource)
                        {
                            SB_SMALL_ZZSSBTESTFB1MX3Entity netM_SMALL_ZZSSBTESTFB1_KC5 = new SB_SMALL_ZZSSBTESTFB1MX3Entity();
                            netM_SMALL_ZZSSBTESTFB1_KC5.CZWDBH = CZWDBH;
                            netM_SMALL_ZZSSBTESTFB1_KC5.ZJ = item.ZJ;
                            if (!string.IsNullOrEmpty(item.BQFSE) && !item.BQFSE.Equals("— —"))
                            {
                                netM_SMALL_ZZSSBTESTFB1_KC5.BQFSE = Convert.ToDecimal(item.BQFSE);
                            }
                            if (!string.IsNullOrEmpty(item.BQKCE) && !item.BQKCE.Equals("— —"))
                            {
                                netM_SMALL_ZZSSBTESTFB1_KC5.BQKCE = Convert.ToDecimal(item.BQKCE);
                            }
                            if (!string.IsNullOrEmpty(item.QCYE) && !item.QCYE.Equals("— —"))
                            {
                                netM_SMALL_ZZSSBTESTFB1_KC5.QCYE = Convert.ToDecimal(item.QCYE);
                            }
                            if (!string.IsNullOrEmpty(item.QMYE) && !item.QMYE.Equals("— —"))
                            {
                                netM_SMALL_ZZSSBTESTFB1_KC5.QMYE = Convert.ToDecimal(item.QMYE);
                            }
                            netM_SMALL_ZZSSBTESTFB1_KC5.BES = item.BES.ToProxyState();
                            netM_SMALL_ZZSSBTESTFB1_KC5List.Add(netM_SMALL_ZZSSBTESTFB1_KC5);
                        }
                        result.Add("M_SMALL_ZZSSBTESTFB1MX3", netM_SMALL_ZZSSBTESTFB1_KC5List);

                        //附表一_5
                        List<SB_SMALL_ZZSSBTESTFB1MX4Entity> netM_SMALL_ZZSSBTESTFB1_JS5List = new List<SB_SMALL_ZZSSBTESTFB1MX4Entity>();
                        // The JS5 grid maps to MX4 with the same field set as JS3.
                        foreach (M_SMALL_ZZSSBTESTFB1MX4Entity item in rdgM_SMALL_ZZSSBTESTFB1_JS5.DataSource)
                        {
                            SB_SMALL_ZZSSBTESTFB1MX4Entity netM_SMALL_ZZSSBTESTFB1_JS5 = new SB_SMALL_ZZSSBTESTFB1MX4Entity();
                            netM_SMALL_ZZSSBTESTFB1_JS5.CZWDBH = CZWDBH;
                            netM_SMALL_ZZSSBTESTFB1_JS5.ZJ = item.ZJ;
                            if (!string.IsNullOrEmpty(item.BHSXSE) && !item.BHSXSE.Equals("— —"))
                            {
                                netM_SMALL_ZZSSBTESTFB1_JS5.BHSXSE = Convert.ToDecimal(item.BHSXSE);
                            }
                            if (!string.IsNullOrEmpty(item.BQKCE) && !item.BQKCE.Equals("— —"))
                            {
                                netM_SMALL_ZZSSBTESTFB1_JS5.BQKCE = Convert.ToDecimal(item.BQKCE);
                            }
                            if (!string.IsNullOrEmpty(item.HSXSE) && !item.HSXSE.Equals("— —"))
                            {
                                netM_SMALL_ZZSSBTESTFB1_JS5.HSXSE = Convert.ToDecimal(item.HSXSE);
                            }
                            if (!string.IsNullOrEmpty(item.QBHSSR) && !item.QBHSSR.Equals("— —"))
                            {
                                netM_SMALL_ZZSSBTESTFB1_JS5.QBHSSR = Convert.ToDecimal(item.QBHSSR);
                            }

                            netM_SMALL_ZZSSBTESTFB1_JS5.BES = item.BES.ToProxyState();
                            netM_SMALL_ZZSSBTESTFB1_JS5List.Add(netM_SMALL_ZZSSBTESTFB1_JS5);
                        }
                        result.Add("M_SMALL_ZZSSBTESTFB1MX4", netM_SMALL_ZZSSBTESTFB1_JS5List);

                    }
                }

                //免抵税明细表
                if (this.tiSmallVATJMSMX.Visibility == System.Windows.Visibility.Visible || MonthStatus == 1)
                {
                    // The deduction-item detail is gated like attachment one (tab visible or
                    // MonthStatus == 1), but without the tax-category check, so it is mapped for
                    // category "01" too.
                    List<SB_SMALL_ZZSSBTESTJMSBMXB_JSXMEntity> netM_SMALL_ZZSSBTESTJMSBMXB_JSXMList = new List<SB_SMALL_ZZSSBTESTJMSBMXB_JSXMEntity>();
                    // Besides the codes and line number, the row ID is converted to Int16 for
                    // CZWDXH under the same overflow rule as the main table.
                    foreach (M_SMALL_ZZSSBTESTJMSBMXB_JSXMEntity item in ExemptionDeductionGrid.DataSource)
                    {
                        SB_SMALL_ZZSSBTESTJMSBMXB_JSXMEntity netM_SMALL_ZZSSBTESTJMSBMXB_JSXM = new SB_SMALL_ZZSSBTESTJMSBMXB_JSXMEntity();
                        netM_SMALL_ZZSSBTESTJMSBMXB_JSXM.CZWDBH = CZWDBH;
                        netM_SMALL_ZZSSBTESTJMSBMXB_JSXM.ZJ = item.ZJ;
                        if (!string.IsNullOrEmpty(item.JSXZDM) && !item.JSXZDM.Equals("— —"))
                        {
                            netM_SMALL_ZZSSBTESTJMSBMXB_JSXM.JSXZDM = item.JSXZDM;
                        }
                        if (!string.IsNullOrEmpty(item.JSXZMC) && !item.JSXZMC.Equals("— —"))
                        {
                            netM_SMALL_ZZSSBTESTJMSBMXB_JSXM.JSXZMC = item.JSXZMC;
                        }
                        if (!string.IsNullOrEmpty(item.LC) && !item.LC.Equals("— —"))
                        {
                            netM_SMALL_ZZSSBTESTJMSBMXB_JSXM.LC = item.LC;
                        }
                        if (item.ID.HasValue)
                        {
                            netM_SMALL_ZZSSBTESTJMSBMXB_JSXM.CZWDXH = Convert.ToInt16(item.ID);
                        }
                        if (!string.IsNullOrEmpty(item.QMYE) && !item.QMYE.Equals("— —"))
                        {
                            netM_SMALL_ZZSSBTESTJMSBMXB_JSXM.QMYE = Convert.ToDecimal(item.QMYE);
                        }
                        if (!string.IsNullOrEmpty(item.BQFSE) && !item.BQFSE.Equals("— —"))
                        {
                            netM_SMALL_ZZSSBTESTJMSBMXB_JSXM.BQFSE = Convert.ToDecimal(item.BQFSE);
                        }
                        if (!string.IsNullOrEmpty(item.BQYDJSE) && !item.BQYDJSE.Equals("— —"))
                        {
                            netM_SMALL_ZZSSBTESTJMSBMXB_JSXM.BQYDJSE = Convert.ToDecimal(item.BQYDJSE);
                        }
                        if (!string.IsNullOrEmpty(item.BQSJDJSE) && !item.BQSJDJSE.Equals("— —"))
                        {
                            netM_SMALL_ZZSSBTESTJMSBMXB_JSXM.BQSJDJSE = Convert.ToDecimal(item.BQSJDJSE);
                        }
                        if (!string.IsNullOrEmpty(item.QCYE) && !item.QCYE.Equals("— —"))
                        {
                            netM_SMALL_ZZSSBTESTJMSBMXB_JSXM.QCYE = Convert.ToDecimal(item.QCYE);
                        }

                        netM_SMALL_ZZSSBTESTJMSBMXB_JSXM.BES = item.BES.ToProxyState();
                        netM_SMALL_ZZSSBTESTJMSBMXB_JSXMList.Add(netM_SMALL_ZZSSBTESTJMSBMXB_JSXM);
                    }
                    result.Add("M_SMALL_ZZSSBTESTJMSBMXB_JSXM", netM_SMALL_ZZSSBTESTJMSBMXB_JSXMList);


                    List<SB_SMALL_ZZSSBJMSBMXB_MSXMMX1Entity> netM_SMALL_ZZSSBTESTJMSBMXB_MSXMMX1List = new List<SB_SMALL_ZZSSBJMSBMXB_MSXMMX1Entity>();
                    // First exemption-detail grid. The target entity type's name lacks "TEST", but
                    // its result key follows the same naming as the other tables in this file.
                    foreach (M_SMALL_ZZSSBTESTJMSBMXB_MSXMMX1Entity item in ExemptionDetail1Grid.DataSource)
                    {
                        SB_SMALL_ZZSSBJMSBMXB_MSXMMX1Entity netM_SMALL_ZZSSBTESTJMSBMXB_MSXMMX1 = new SB_SMALL_ZZSSBJMSBMXB_MSXMMX1Entity();
                        netM_SMALL_ZZSSBTESTJMSBMXB_MSXMMX1.CZWDBH = CZWDBH;
                        netM_SMALL_ZZSSBTESTJMSBMXB_MSXMMX1.ZJ = item.ZJ;
                        // The placeholder comparison is applied here to the nullable ID itself
                        // instead of to a string. The HasValue check is what admits the
                        // conversion.
                        if (item.ID.HasValue)
                        {
                            if (!item.ID.Equals("— —"))
                            {

                                netM_SMALL_ZZSSBTESTJMSBMXB_MSXMMX1.CZWDXH = Convert.ToInt16(item.ID);
                            }
                        }
                        if (!string.IsNullOrEmpty(item.MSXZDM) && !item.MSXZDM.Equals("— —"))
                        {
                            netM_SMALL_ZZSSBTESTJMSBMXB_MSXMMX1.MSXZDM = item.MSXZDM;
                        }
                        if (!string.IsNullOrEmpty(item.MSXZMC) && !item.MSXZMC.Equals("— —"))
                        {
                            netM_SMALL_ZZSSBTESTJMSBMXB_MSXMMX1.MSXZMC = item.MSXZMC;
                        }
                        if (!string.IsNullOrEmpty(item.KCHMSXSE) && !item.KCHMSXSE.Equals("— —"))
                        {
                            netM_SMALL_ZZSSBTESTJMSBMXB_MSXMMX1.KCHMSXSE = Convert.ToDecimal(item.KCHMSXSE);
                        }
                        if (!string.IsNullOrEmpty(item.LC) && !item.LC.Equals("— —"))
                        {
                            netM_SMALL_ZZSSBTESTJMSBMXB_MSXMMX1.LC = item.LC;
                        }
                        if (!string.IsNullOrEmpty(item.MSE) && !item.MSE.Equals("— —"))
                        {
                            netM_SMALL_ZZSSBTESTJMSBMXB_MSXMMX1.MSE = Convert.ToDecimal(item.MSE);
                        }
                        if (!string.IsNullOrEmpty(item.JXSE) && !item.JXSE.Equals("— —"))
                        {
                            netM_SMALL_ZZSSBTESTJMSBMXB_MSXMMX1.JXSE = Convert.ToDecimal(item.JXSE);
                        }
                        if (!string.IsNullOrEmpty(item.SJKCJE) && !item.SJKCJE.Equals("— —"))
                        {
                            netM_SMALL_ZZSSBTESTJMSBMXB_MSXMMX1.SJKCJE = Convert.ToDecimal(item.SJKCJE);
                        }
                        if (!string.IsNullOrEmpty(item.MZXSE) && !item.MZXSE.Equals("— —"))
                        {
                            netM_SMALL_ZZSSBTESTJMSBMXB_MSXMMX1.MZXSE = Convert.ToDecimal(item.MZXSE);
                        }

                        // BY1 is set to a fixed label on every row from this grid, which marks
                        // these rows as belonging to the exemption detail.
                        netM_SMALL_ZZSSBTESTJMSBMXB_MSXMMX1.BY1 = "免税明细";
                        netM_SMALL_ZZSSBTESTJMSBMXB_MSXMMX1.BES = item.BES.ToProxyState();
                        netM_SMALL_ZZSSBTESTJMSBMXB_MSXMMX1List.Add(netM_SMALL_ZZSSBTESTJMSBMXB_MSXMMX1);
                    }
                    result.Add("M_SMALL_ZZSSBTESTJMSBMXB_MSXMMX1", netM_SMALL_ZZSSBTESTJMSBMXB_MSXMMX1List);

                    // The second exemption-detail grid's figures are copied as strings, unlike the
                    // other tables, so its target fields take text directly without decimal
                    // conversion.
                    List<SB_SMALL_ZZSSBJMSBMXB_MSXMMX2Entity> netM_SMALL_ZZSSBTESTJMSBMXB_MSXMMX2List = new List<SB_SMALL_ZZSSBJMSBMXB_MSXMMX2Entity>();
                    // The MonthStatus == 1 path rewrites this table instead of updating it.
                    // Existing server rows are removed first, and every mapped row is then marked
                    // Added below.
                    if (MonthStatus == 1)
                    {
                        // This server-side delete runs before the result is returned and is keyed
                        // by OperationNodeCode rather than the CZWDBH parameter. If a later
                        // conversion throws, the delete has already taken place.
                        ServerConfigManager.DeleteSB_SMALL_ZZSSBJMSBMXB_MSXMMX2CZWDBH(OperationNodeCode);
                        // Indexing by position is needed because SetCellValue takes the row index
                        // as a string.
                        for (int i = 0; i < ExemptionDetail2Grid.DataSource.Count; i++)
                        {
                            // Only the row whose XM is exactly "合计" receives the total. If no row
                            // has that label, nothing is written.
                            if (ExemptionDetail2Grid.DataSource[i].XM == "合计")
                            {
                                // An empty total box is replaced with "0" in the text box itself,
                                // so the change is visible in the UI after saving, and the grid
                                // never receives an empty string.
                                if (this.txtMSE.Text == "")
                                {
                                    this.txtMSE.Text = "0";
                                }
                                // Writes the total box's value into the cell identified by column
                                // "6" of the total row. This happens before the mapping loop, so
                                // the mapped entities already carry the new total.
                                ExemptionDetail2Grid.SetCellValue(this.txtMSE.Text, "6", i.ToString(), false, false);
                            }
                        }
                    }
                    // Because the grid was just edited in the MonthStatus == 1 case, this loop
                    // reads the updated total row.
                    foreach (M_SMALL_ZZSSBTESTJMSBMXB_MSXMMX2Entity item in ExemptionDetail2Grid.DataSource)
                    {
                        SB_SMALL_ZZSSBJMSBMXB_MSXMMX2Entity netM_SMALL_ZZSSBTESTJMSBMXB_MSXMMX2 = new SB_SMALL_ZZSSBJMSBMXB_MSXMMX2Entity();
                        netM_SMALL_ZZSSBTESTJMSBMXB_MSXMMX2.CZWDBH = CZWDBH;
                        netM_SMALL_ZZSSBTESTJMSBMXB_MSXMMX2.ZJ = item.ZJ;
                        if (item.ID.HasValue)
                        {
                            if (!item.ID.Equals("— —"))
                            {

                                netM_SMALL_ZZSSBTESTJMSBMXB_MSXMMX2.CZWDXH = Convert.ToInt16(item.ID);
                            }
                        }
                        if (!string.IsNullOrEmpty(item.XM) && !item.XM.Equals("— —"))
                        {
                            netM_SMALL_ZZSSBTESTJMSBMXB_MSXMMX2.XM = item.XM;
                        }
                        // Amounts here are copied as the original text (for example "1200.50"
                        // stays "1200.50"). Because there is no Convert.ToDecimal, non-numeric
                        // text does not throw at this point.
                        if (!string.IsNullOrEmpty(item.KCHMSXSE) && !item.KCHMSXSE.Equals("— —"))
                        {
                            netM_SMALL_ZZSSBTESTJMSBMXB_MSXMMX2.KCHMSXSE = item.KCHMSXSE;
                        }
                        if (!string.IsNullOrEmpty(item.MSE) && !item.MSE.Equals("— —"))
                        {
                            netM_SMALL_ZZSSBTESTJMSBMXB_MSXMMX2.MSE = item.MSE;
                        }
                        if (!string.IsNullOrEmpty(item.JXSE) && !item.JXSE.Equals("— —"))
                        {
                            netM_SMALL_ZZSSBTESTJMSBMXB_MSXMMX2.JXSE = item.JXSE;
                        }
                        if (!string.IsNullOrEmpty(item.SJKCJE) && !item.SJKCJE.Equals("— —"))
                        {
                            netM_SMALL_ZZSSBTESTJMSBMXB_MSXMMX2.SJKCJE = item.SJKCJE;
                        }
                        if (!string.IsNullOrEmpty(item.MZXSE) && !item.MZXSE.Equals("— —"))
                        {
                            netM_SMALL_ZZSSBTESTJMSBMXB_MSXMMX2.MZXSE = item.MZXSE;
                        }
                        // BY1 gets a label different from the first exemption grid's, which keeps
                        // the two row sets apart.
                        netM_SMALL_ZZSSBTESTJMSBMXB_MSXMMX2.BY1 = "免税项目明细";
                        // After the server delete above, every row must be inserted again, so each
                        // entity is forced to Added regardless of the grid's own state. In any
                        // other month status, the grid state is carried as usual.
                        if (this.MonthStatus == 1)
                        {
                            netM_SMALL_ZZSSBTESTJMSBMXB_MSXMMX2.BES = Mibeto.KJPT.Client.Server.MibetoService.BaseEntity.BaseEntityState.Added;
                        }
                        else
                        {
                            netM_SMALL_ZZSSBTESTJMSBMXB_MSXMMX2.BES = item.BES.ToProxyState();
                        }

                        netM_SMALL_ZZSSBTESTJMSBMXB_MSXMMX2List.Add(netM_SMALL_ZZSSBTESTJMSBMXB_MSXMMX2);
                    }
                    result.Add("M_SMALL_ZZSSBTESTJMSBMXB_MSXMMX2", netM_SMALL_ZZSSBTESTJMSBMXB_MSXMMX2List);
                }

                // The dictionary holds 1, 5, 8 or 4 keys, depending on which of the two gated
                // sections ran.
                return result;
            }
            catch (Exception ex)
            {
                // Passes the caught exception on to the caller unchanged in type, so callers see
                // the original FormatException, OverflowException or service error.
                throw ex;
            }
        }

    }
}
