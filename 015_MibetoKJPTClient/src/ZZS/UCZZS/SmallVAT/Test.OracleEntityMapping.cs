/*
 * Turns the rows shown in this control's data grids into lists of service-side entities and
 * returns them in one dictionary, keyed by a table name per grid.
 * ReportTemplateToReportOracleEntity walks each grid's DataSource and creates one service entity
 * per row. It stamps every entity with the CZWDBH it was given, copies ZJ and BES as they are, and
 * converts text cells to decimal, Int16 or string values, skipping cells that are empty or hold
 * the "— —" placeholder. The main-table list is always produced, while the four FB1 lists depend
 * on tiSmallVATFB's visibility, pageStatus and TaxCategoryCode, and the three JMSBMXB lists on
 * tiSmallVATJMSMX's visibility and pageStatus. When pageStatus is 1, the MSXMMX2 step first makes
 * a server delete call, writes txtMSE into the "合计" row of exemptionTaxGridB, and marks every
 * MSXMMX2 row New.
 */
using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using Mibeto.KJPT.Client.Commons;
using Mibeto.KJPT.Client.Server.MibetoService;
using Entity = Mibeto.KJPT.ClientEntity;

namespace Mibeto.KJPT.Client.ZZS.UCZZS.SmallVAT
{
    /// <summary>
    /// Test.xaml 的交互逻辑
    /// </summary>
    public partial class Test : UserControl
    {
        /// <summary>
        /// 转换模板
        /// </summary>
        private Dictionary<string, object> ReportTemplateToReportOracleEntity(string CZWDBH)
        {
            // Any failure during conversion abandons the whole mapping, such as a FormatException
            // from Convert.ToDecimal on non-numeric cell text or an OverflowException from
            // Convert.ToInt16. The caller then gets the exception and no partial dictionary.
            try
            {
                // Keys are the table names used below, and values are List<T> of the matching
                // service entity type stored as object, so a caller must cast each value back to
                // its concrete list type. When a section is skipped its key is absent, not mapped
                // to an empty list.
                Dictionary<string, object> objDic = new Dictionary<string, object>();

                #region M_SMALL_ZZSSBTESTZB

                // Built on every call, even when the grid has no rows; an empty grid yields an
                // empty list that is still added under "M_SMALL_ZZSSBTESTZB".
                List<Mibeto.KJPT.Client.Server.MibetoService.SB_SMALL_ZZSSBTESTZBEntity> SB_SMALL_ZZSSBTESTZBList = new List<Mibeto.KJPT.Client.Server.MibetoService.SB_SMALL_ZZSSBTESTZBEntity>();

                // The foreach needs a non-null DataSource; a null one raises
                // NullReferenceException here, which the catch below passes on to the caller.
                foreach (Mibeto.KJPT.ClientEntity.M_SMALL_ZZSSBTESTZBEntity m_SMALL_ZZSSBTESTZBEntity in rdgM_SMALL_ZZSSBTESTZB.DataSource)
                {
                    // One new service entity per grid row, so the list length always equals the
                    // number of rows in the grid.
                    Mibeto.KJPT.Client.Server.MibetoService.SB_SMALL_ZZSSBTESTZBEntity SB_SMALL_ZZSSBTESTZBEntity = new Mibeto.KJPT.Client.Server.MibetoService.SB_SMALL_ZZSSBTESTZBEntity();

                    // Every row gets the CZWDBH passed in, whatever the grid row held, so all
                    // lists in the returned dictionary share one CZWDBH.
                    SB_SMALL_ZZSSBTESTZBEntity.CZWDBH = CZWDBH;
                    // ZJ is copied without the empty or placeholder check that the other fields go
                    // through.
                    SB_SMALL_ZZSSBTESTZBEntity.ZJ = m_SMALL_ZZSSBTESTZBEntity.ZJ;
                    // An empty cell or the "— —" placeholder leaves BNHWJLW at the new entity's
                    // initial value. For example, "1250.30" becomes 1250.30m while "— —" or "" is
                    // skipped; Convert.ToDecimal parses with the current culture, so text such as
                    // "abc" throws.
                    if (!string.IsNullOrEmpty(m_SMALL_ZZSSBTESTZBEntity.BNHWJLW) && (!m_SMALL_ZZSSBTESTZBEntity.BNHWJLW.Equals("— —")))
                        SB_SMALL_ZZSSBTESTZBEntity.BNHWJLW = Convert.ToDecimal(m_SMALL_ZZSSBTESTZBEntity.BNHWJLW);
                    if (!string.IsNullOrEmpty(m_SMALL_ZZSSBTESTZBEntity.BNBDCHWXZC) && (!m_SMALL_ZZSSBTESTZBEntity.BNBDCHWXZC.Equals("— —")))
                        SB_SMALL_ZZSSBTESTZBEntity.BNBDCHWXZC = Convert.ToDecimal(m_SMALL_ZZSSBTESTZBEntity.BNBDCHWXZC);
                    if (!string.IsNullOrEmpty(m_SMALL_ZZSSBTESTZBEntity.BQHWJLW) && (!m_SMALL_ZZSSBTESTZBEntity.BQHWJLW.Equals("— —")))
                        SB_SMALL_ZZSSBTESTZBEntity.BQHWJLW = Convert.ToDecimal(m_SMALL_ZZSSBTESTZBEntity.BQHWJLW);
                    if (!string.IsNullOrEmpty(m_SMALL_ZZSSBTESTZBEntity.BQBDCHWXZC) && (!m_SMALL_ZZSSBTESTZBEntity.BQBDCHWXZC.Equals("— —")))
                        SB_SMALL_ZZSSBTESTZBEntity.BQBDCHWXZC = Convert.ToDecimal(m_SMALL_ZZSSBTESTZBEntity.BQBDCHWXZC);
                    // CZWDXH is set only when ID has a value. Convert.ToInt16 throws
                    // OverflowException for values outside -32768..32767, so an ID of 40000 fails
                    // the whole call.
                    if (m_SMALL_ZZSSBTESTZBEntity.ID.HasValue)
                        SB_SMALL_ZZSSBTESTZBEntity.CZWDXH = Convert.ToInt16(m_SMALL_ZZSSBTESTZBEntity.ID);
                    // LC, XM1 and XM2 pass the same empty/placeholder filter but are copied as
                    // strings, so a "— —" cell leaves the property unset rather than sending the
                    // dash text.
                    if (!string.IsNullOrEmpty(m_SMALL_ZZSSBTESTZBEntity.LC) && (!m_SMALL_ZZSSBTESTZBEntity.LC.Equals("— —")))
                        SB_SMALL_ZZSSBTESTZBEntity.LC = m_SMALL_ZZSSBTESTZBEntity.LC;
                    if (!string.IsNullOrEmpty(m_SMALL_ZZSSBTESTZBEntity.XM1) && (!m_SMALL_ZZSSBTESTZBEntity.XM1.Equals("— —")))
                        SB_SMALL_ZZSSBTESTZBEntity.XM1 = m_SMALL_ZZSSBTESTZBEntity.XM1;
                    if (!string.IsNullOrEmpty(m_SMALL_ZZSSBTESTZBEntity.XM2) && (!m_SMALL_ZZSSBTESTZBEntity.XM2.Equals("— —")))
                        SB_SMALL_ZZSSBTESTZBEntity.XM2 = m_SMALL_ZZSSBTESTZBEntity.XM2;

                    // BES is copied unchanged, so each service entity carries the same state flag
                    // as its grid row.
                    SB_SMALL_ZZSSBTESTZBEntity.BES = m_SMALL_ZZSSBTESTZBEntity.BES;

                    // Entities are added in the order of the grid's DataSource.
                    SB_SMALL_ZZSSBTESTZBList.Add(SB_SMALL_ZZSSBTESTZBEntity);
                }

                // Dictionary.Add throws on a duplicate key, but each key is added at most once per
                // call, so this cannot collide.
                objDic.Add("M_SMALL_ZZSSBTESTZB", SB_SMALL_ZZSSBTESTZBList);

                #endregion M_SMALL_ZZSSBTESTZB

                #region M_SMALL_ZZSSBTESTFB1MX1
                // The four FB1 lists are built when tiSmallVATFB is visible, or whenever
                // pageStatus is 1, whether or not the element is shown.
                if (this.tiSmallVATFB.Visibility == Visibility.Visible || pageStatus == 1)
                {
                    // When TaxCategoryCode equals "01", none of the four FB1 keys is added even if
                    // the outer condition holds. The comparison is exact, so "1" or "01 " does not
                    // count as "01".
                    if (TaxCategoryCode != "01")
                    {
                        // MX1 through MX4 are built one after another inside this branch.
                        List<Mibeto.KJPT.Client.Server.MibetoService.SB_SMALL_ZZSSBTESTFB1MX1Entity> SB_SMALL_ZZSSBTESTFB1MX1List = new List<Mibeto.KJPT.Client.Server.MibetoService.SB_SMALL_ZZSSBTESTFB1MX1Entity>();

                        // MX1 rows come from rdgM_SMALL_ZZSSBTESTFB1_KC3; MX1 and MX3 map the same
                        // four amounts (BQFSE, BQKCE, QCYE, QMYE) from different grids.
                        foreach (Mibeto.KJPT.ClientEntity.M_SMALL_ZZSSBTESTFB1MX1Entity m_SMALL_ZZSSBTESTFB1MX1Entity in rdgM_SMALL_ZZSSBTESTFB1_KC3.DataSource)
                        {
                            Mibeto.KJPT.Client.Server.MibetoService.SB_SMALL_ZZSSBTESTFB1MX1Entity SB_SMALL_ZZSSBTESTFB1MX1Entity = new Mibeto.KJPT.Client.Server.MibetoService.SB_SMALL_ZZSSBTESTFB1MX1Entity();
                            // As in the main table, CZWDBH comes from the parameter and ZJ is
                            // copied unchecked.
                            SB_SMALL_ZZSSBTESTFB1MX1Entity.CZWDBH = CZWDBH;
                            SB_SMALL_ZZSSBTESTFB1MX1Entity.ZJ = m_SMALL_ZZSSBTESTFB1MX1Entity.ZJ;
                            // Each amount is converted only when the cell is neither empty nor "—
                            // —"; a skipped amount stays at the entity's initial value.
                            if (!string.IsNullOrEmpty(m_SMALL_ZZSSBTESTFB1MX1Entity.BQFSE) && (!m_SMALL_ZZSSBTESTFB1MX1Entity.BQFSE.Equals("— —")))
                                SB_SMALL_ZZSSBTESTFB1MX1Entity.BQFSE = Convert.ToDecimal(m_SMALL_ZZSSBTESTFB1MX1Entity.BQFSE);
                            if (!string.IsNullOrEmpty(m_SMALL_ZZSSBTESTFB1MX1Entity.BQKCE) && (!m_SMALL_ZZSSBTESTFB1MX1Entity.BQKCE.Equals("— —")))
                                SB_SMALL_ZZSSBTESTFB1MX1Entity.BQKCE = Convert.ToDecimal(m_SMALL_ZZSSBTESTFB1MX1Entity.BQKCE);
                            if (!string.IsNullOrEmpty(m_SMALL_ZZSSBTESTFB1MX1Entity.QCYE) && (!m_SMALL_ZZSSBTESTFB1MX1Entity.QCYE.Equals("— —")))
                                SB_SMALL_ZZSSBTESTFB1MX1Entity.QCYE = Convert.ToDecimal(m_SMALL_ZZSSBTESTFB1MX1Entity.QCYE);
                            if (!string.IsNullOrEmpty(m_SMALL_ZZSSBTESTFB1MX1Entity.QMYE) && (!m_SMALL_ZZSSBTESTFB1MX1Entity.QMYE.Equals("— —")))
                                SB_SMALL_ZZSSBTESTFB1MX1Entity.QMYE = Convert.ToDecimal(m_SMALL_ZZSSBTESTFB1MX1Entity.QMYE);

                            // BES comes from the grid row, so the service keeps each row's own
                            // state.
                            SB_SMALL_ZZSSBTESTFB1MX1Entity.BES = m_SMALL_ZZSSBTESTFB1MX1Entity.BES;

                            SB_SMALL_ZZSSBTESTFB1MX1List.Add(SB_SMALL_ZZSSBTESTFB1MX1Entity);
                        }

                        // Added only inside the TaxCategoryCode branch, so a caller reading this
                        // key must first check that it exists.
                        objDic.Add("M_SMALL_ZZSSBTESTFB1MX1", SB_SMALL_ZZSSBTESTFB1MX1List);

                        #endregion M_SMALL_ZZSSBTESTFB1MX1

                        #region M_SMALL_ZZSSBTESTFB1MX2

                        List<Mibeto.KJPT.Client.Server.MibetoService.SB_SMALL_ZZSSBTESTFB1MX2Entity> SB_SMALL_ZZSSBTESTFB1MX2List = new List<Mibeto.KJPT.Client.Server.MibetoService.SB_SMALL_ZZSSBTESTFB1MX2Entity>();

                        // MX2 rows come from rdgM_SMALL_ZZSSBTESTFB1_JS3; MX2 and MX4 share the
                        // BHSXSE, BQKCE, HSXSE and QBHSSR fields.
                        foreach (Mibeto.KJPT.ClientEntity.M_SMALL_ZZSSBTESTFB1MX2Entity m_SMALL_ZZSSBTESTFB1MX2Entity in rdgM_SMALL_ZZSSBTESTFB1_JS3.DataSource)
                        {
                            Mibeto.KJPT.Client.Server.MibetoService.SB_SMALL_ZZSSBTESTFB1MX2Entity SB_SMALL_ZZSSBTESTFB1MX2Entity = new Mibeto.KJPT.Client.Server.MibetoService.SB_SMALL_ZZSSBTESTFB1MX2Entity();

                            SB_SMALL_ZZSSBTESTFB1MX2Entity.CZWDBH = CZWDBH;
                            SB_SMALL_ZZSSBTESTFB1MX2Entity.ZJ = m_SMALL_ZZSSBTESTFB1MX2Entity.ZJ;
                            // Same rule as above: "— —" or an empty cell leaves BHSXSE unset,
                            // while "300" becomes 300m.
                            if (!string.IsNullOrEmpty(m_SMALL_ZZSSBTESTFB1MX2Entity.BHSXSE) && (!m_SMALL_ZZSSBTESTFB1MX2Entity.BHSXSE.Equals("— —")))
                                SB_SMALL_ZZSSBTESTFB1MX2Entity.BHSXSE = Convert.ToDecimal(m_SMALL_ZZSSBTESTFB1MX2Entity.BHSXSE);
                            if (!string.IsNullOrEmpty(m_SMALL_ZZSSBTESTFB1MX2Entity.BQKCE) && (!m_SMALL_ZZSSBTESTFB1MX2Entity.BQKCE.Equals("— —")))
                                SB_SMALL_ZZSSBTESTFB1MX2Entity.BQKCE = Convert.ToDecimal(m_SMALL_ZZSSBTESTFB1MX2Entity.BQKCE);
                            if (!string.IsNullOrEmpty(m_SMALL_ZZSSBTESTFB1MX2Entity.HSXSE) && (!m_SMALL_ZZSSBTESTFB1MX2Entity.HSXSE.Equals("— —")))
                                SB_SMALL_ZZSSBTESTFB1MX2Entity.HSXSE = Convert.ToDecimal(m_SMALL_ZZSSBTESTFB1MX2Entity.HSXSE);
                            if (!string.IsNullOrEmpty(m_SMALL_ZZSSBTESTFB1MX2Entity.QBHSSR) && (!m_SMALL_ZZSSBTESTFB1MX2Entity.QBHSSR.Equals("— —")))
                                SB_SMALL_ZZSSBTESTFB1MX2Entity.QBHSSR = Convert.ToDecimal(m_SMALL_ZZSSBTESTFB1MX2Entity.QBHSSR);

                            SB_SMALL_ZZSSBTESTFB1MX2Entity.BES = m_SMALL_ZZSSBTESTFB1MX2Entity.BES;

                            SB_SMALL_ZZSSBTESTFB1MX2List.Add(SB_SMALL_ZZSSBTESTFB1MX2Entity);
                        }

                        // This key is present exactly when MX1's key is, since both are added in
                        // the same branch.
                        objDic.Add("M_SMALL_ZZSSBTESTFB1MX2", SB_SMALL_ZZSSBTESTFB1MX2List);

                        #endregion M_SMALL_ZZSSBTESTFB1MX2

                        #region M_SMALL_ZZSSBTESTFB1MX3

                        List<Mibeto.KJPT.Client.Server.MibetoService.SB_SMALL_ZZSSBTESTFB1MX3Entity> SB_SMALL_ZZSSBTESTFB1MX3List = new List<Mibeto.KJPT.Client.Server.MibetoService.SB_SMALL_ZZSSBTESTFB1MX3Entity>();

                        // MX3 reads rdgM_SMALL_ZZSSBTESTFB1_KC5 with the same field mapping as
                        // MX1.
                        foreach (Mibeto.KJPT.ClientEntity.M_SMALL_ZZSSBTESTFB1MX3Entity m_SMALL_ZZSSBTESTFB1MX3Entity in rdgM_SMALL_ZZSSBTESTFB1_KC5.DataSource)
                        {
                            Mibeto.KJPT.Client.Server.MibetoService.SB_SMALL_ZZSSBTESTFB1MX3Entity SB_SMALL_ZZSSBTESTFB1MX3Entity = new Mibeto.KJPT.Client.Server.MibetoService.SB_SMALL_ZZSSBTESTFB1MX3Entity();

                            SB_SMALL_ZZSSBTESTFB1MX3Entity.CZWDBH = CZWDBH;
                            SB_SMALL_ZZSSBTESTFB1MX3Entity.ZJ = m_SMALL_ZZSSBTESTFB1MX3Entity.ZJ;
                            if (!string.IsNullOrEmpty(m_SMALL_ZZSSBTESTFB1MX3Entity.BQFSE) && (!m_SMALL_ZZSSBTESTFB1MX3Entity.BQFSE.Equals("— —")))
                                SB_SMALL_ZZSSBTESTFB1MX3Entity.BQFSE = Convert.ToDecimal(m_SMALL_ZZSSBTESTFB1MX3Entity.BQFSE);
                            if (!string.IsNullOrEmpty(m_SMALL_ZZSSBTESTFB1MX3Entity.BQKCE) && (!m_SMALL_ZZSSBTESTFB1MX3Entity.BQKCE.Equals("— —")))
                                SB_SMALL_ZZSSBTESTFB1MX3Entity.BQKCE = Convert.ToDecimal(m_SMALL_ZZSSBTESTFB1MX3Entity.BQKCE);
                            if (!string.IsNullOrEmpty(m_SMALL_ZZSSBTESTFB1MX3Entity.QCYE) && (!m_SMALL_ZZSSBTESTFB1MX3Entity.QCYE.Equals("— —")))
                                SB_SMALL_ZZSSBTESTFB1MX3Entity.QCYE = Convert.ToDecimal(m_SMALL_ZZSSBTESTFB1MX3Entity.QCYE);
                            if (!string.IsNullOrEmpty(m_SMALL_ZZSSBTESTFB1MX3Entity.QMYE) && (!m_SMALL_ZZSSBTESTFB1MX3Entity.QMYE.Equals("— —")))
                                SB_SMALL_ZZSSBTESTFB1MX3Entity.QMYE = Convert.ToDecimal(m_SMALL_ZZSSBTESTFB1MX3Entity.QMYE);

                            SB_SMALL_ZZSSBTESTFB1MX3Entity.BES = m_SMALL_ZZSSBTESTFB1MX3Entity.BES;

                            SB_SMALL_ZZSSBTESTFB1MX3List.Add(SB_SMALL_ZZSSBTESTFB1MX3Entity);
                        }

                        // Added under its own key even when the KC5 grid is empty.
                        objDic.Add("M_SMALL_ZZSSBTESTFB1MX3", SB_SMALL_ZZSSBTESTFB1MX3List);

                        #endregion M_SMALL_ZZSSBTESTFB1MX3

                        #region M_SMALL_ZZSSBTESTFB1MX4

                        List<Mibeto.KJPT.Client.Server.MibetoService.SB_SMALL_ZZSSBTESTFB1MX4Entity> SB_SMALL_ZZSSBTESTFB1MX4List = new List<Mibeto.KJPT.Client.Server.MibetoService.SB_SMALL_ZZSSBTESTFB1MX4Entity>();

                        // MX4 reads rdgM_SMALL_ZZSSBTESTFB1_JS5 with the same field mapping as
                        // MX2.
                        foreach (Mibeto.KJPT.ClientEntity.M_SMALL_ZZSSBTESTFB1MX4Entity m_SMALL_ZZSSBTESTFB1MX4Entity in rdgM_SMALL_ZZSSBTESTFB1_JS5.DataSource)
                        {
                            Mibeto.KJPT.Client.Server.MibetoService.SB_SMALL_ZZSSBTESTFB1MX4Entity SB_SMALL_ZZSSBTESTFB1MX4Entity = new Mibeto.KJPT.Client.Server.MibetoService.SB_SMALL_ZZSSBTESTFB1MX4Entity();

                            SB_SMALL_ZZSSBTESTFB1MX4Entity.CZWDBH = CZWDBH;
                            SB_SMALL_ZZSSBTESTFB1MX4Entity.ZJ = m_SMALL_ZZSSBTESTFB1MX4Entity.ZJ;
                            if (!string.IsNullOrEmpty(m_SMALL_ZZSSBTESTFB1MX4Entity.BHSXSE) && (!m_SMALL_ZZSSBTESTFB1MX4Entity.BHSXSE.Equals("— —")))
                                SB_SMALL_ZZSSBTESTFB1MX4Entity.BHSXSE = Convert.ToDecimal(m_SMALL_ZZSSBTESTFB1MX4Entity.BHSXSE);
                            if (!string.IsNullOrEmpty(m_SMALL_ZZSSBTESTFB1MX4Entity.BQKCE) && (!m_SMALL_ZZSSBTESTFB1MX4Entity.BQKCE.Equals("— —")))
                                SB_SMALL_ZZSSBTESTFB1MX4Entity.BQKCE = Convert.ToDecimal(m_SMALL_ZZSSBTESTFB1MX4Entity.BQKCE);
                            if (!string.IsNullOrEmpty(m_SMALL_ZZSSBTESTFB1MX4Entity.HSXSE) && (!m_SMALL_ZZSSBTESTFB1MX4Entity.HSXSE.Equals("— —")))
                                SB_SMALL_ZZSSBTESTFB1MX4Entity.HSXSE = Convert.ToDecimal(m_SMALL_ZZSSBTESTFB1MX4Entity.HSXSE);
                            if (!string.IsNullOrEmpty(m_SMALL_ZZSSBTESTFB1MX4Entity.QBHSSR) && (!m_SMALL_ZZSSBTESTFB1MX4Entity.QBHSSR.Equals("— —")))
                                SB_SMALL_ZZSSBTESTFB1MX4Entity.QBHSSR = Convert.ToDecimal(m_SMALL_ZZSSBTESTFB1MX4Entity.QBHSSR);

                            SB_SMALL_ZZSSBTESTFB1MX4Entity.BES = m_SMALL_ZZSSBTESTFB1MX4Entity.BES;

                            SB_SMALL_ZZSSBTESTFB1MX4List.Add(SB_SMALL_ZZSSBTESTFB1MX4Entity);
                        }

                        // After this line the four FB1 keys are either all present or all absent.
                        objDic.Add("M_SMALL_ZZSSBTESTFB1MX4", SB_SMALL_ZZSSBTESTFB1MX4List);

                        #endregion M_SMALL_ZZSSBTESTFB1MX4
                    }
                }
                // This condition is independent of the FB1 one. The three JMSBMXB lists are built
                // when tiSmallVATJMSMX is visible or pageStatus is 1, so a call can return these
                // keys without the FB1 ones and the reverse.
                if (this.tiSmallVATJMSMX.Visibility == Visibility.Visible || pageStatus == 1)
                {
                    #region M_SMALL_ZZSSBTESTJMSBMXB_JSXM

                    List<Mibeto.KJPT.Client.Server.MibetoService.SB_SMALL_ZZSSBTESTJMSBMXB_JSXMEntity> SB_SMALL_ZZSSBTESTJMSBMXB_JSXMList = new List<Mibeto.KJPT.Client.Server.MibetoService.SB_SMALL_ZZSSBTESTJMSBMXB_JSXMEntity>();

                    // Rows come from deductionItemGrid and end up under the key
                    // "M_SMALL_ZZSSBTESTJMSBMXB_JSXM".
                    foreach (Mibeto.KJPT.ClientEntity.M_SMALL_ZZSSBTESTJMSBMXB_JSXMEntity m_SMALL_ZZSSBTESTJMSBMXB_JSXMbyEntity in deductionItemGrid.DataSource)
                    {
                        Mibeto.KJPT.Client.Server.MibetoService.SB_SMALL_ZZSSBTESTJMSBMXB_JSXMEntity SB_SMALL_ZZSSBTESTJMSBMXB_JSXMbyEntity = new Mibeto.KJPT.Client.Server.MibetoService.SB_SMALL_ZZSSBTESTJMSBMXB_JSXMEntity();
                        SB_SMALL_ZZSSBTESTJMSBMXB_JSXMbyEntity.CZWDBH = CZWDBH;
                        SB_SMALL_ZZSSBTESTJMSBMXB_JSXMbyEntity.ZJ = m_SMALL_ZZSSBTESTJMSBMXB_JSXMbyEntity.ZJ;
                        // JSXZDM, JSXZMC and LC stay strings; only empty text and the placeholder
                        // are filtered out.
                        if (!string.IsNullOrEmpty(m_SMALL_ZZSSBTESTJMSBMXB_JSXMbyEntity.JSXZDM) && (!m_SMALL_ZZSSBTESTJMSBMXB_JSXMbyEntity.JSXZDM.Equals("— —")))
                            SB_SMALL_ZZSSBTESTJMSBMXB_JSXMbyEntity.JSXZDM = m_SMALL_ZZSSBTESTJMSBMXB_JSXMbyEntity.JSXZDM;
                        if (!string.IsNullOrEmpty(m_SMALL_ZZSSBTESTJMSBMXB_JSXMbyEntity.JSXZMC) && (!m_SMALL_ZZSSBTESTJMSBMXB_JSXMbyEntity.JSXZMC.Equals("— —")))
                            SB_SMALL_ZZSSBTESTJMSBMXB_JSXMbyEntity.JSXZMC = m_SMALL_ZZSSBTESTJMSBMXB_JSXMbyEntity.JSXZMC;
                        if (!string.IsNullOrEmpty(m_SMALL_ZZSSBTESTJMSBMXB_JSXMbyEntity.LC) && (!m_SMALL_ZZSSBTESTJMSBMXB_JSXMbyEntity.LC.Equals("— —")))
                            SB_SMALL_ZZSSBTESTJMSBMXB_JSXMbyEntity.LC = m_SMALL_ZZSSBTESTJMSBMXB_JSXMbyEntity.LC;
                        // ID is converted into CZWDXH the same way as in the main table, with the
                        // same Int16 range limit.
                        if (m_SMALL_ZZSSBTESTJMSBMXB_JSXMbyEntity.ID.HasValue)
                            SB_SMALL_ZZSSBTESTJMSBMXB_JSXMbyEntity.CZWDXH = Convert.ToInt16(m_SMALL_ZZSSBTESTJMSBMXB_JSXMbyEntity.ID);
                        // Five amounts (QMYE, BQFSE, BQYDJSE, BQSJDJSE, QCYE) are converted to
                        // decimal under the same empty/placeholder rule.
                        if (!string.IsNullOrEmpty(m_SMALL_ZZSSBTESTJMSBMXB_JSXMbyEntity.QMYE) && (!m_SMALL_ZZSSBTESTJMSBMXB_JSXMbyEntity.QMYE.Equals("— —")))
                            SB_SMALL_ZZSSBTESTJMSBMXB_JSXMbyEntity.QMYE = Convert.ToDecimal(m_SMALL_ZZSSBTESTJMSBMXB_JSXMbyEntity.QMYE);
                        if (!string.IsNullOrEmpty(m_SMALL_ZZSSBTESTJMSBMXB_JSXMbyEntity.BQFSE) && (!m_SMALL_ZZSSBTESTJMSBMXB_JSXMbyEntity.BQFSE.Equals("— —")))
                            SB_SMALL_ZZSSBTESTJMSBMXB_JSXMbyEntity.BQFSE = Convert.ToDecimal(m_SMALL_ZZSSBTESTJMSBMXB_JSXMbyEntity.BQFSE);
                        if (!string.IsNullOrEmpty(m_SMALL_ZZSSBTESTJMSBMXB_JSXMbyEntity.BQYDJSE) && (!m_SMALL_ZZSSBTESTJMSBMXB_JSXMbyEntity.BQYDJSE.Equals("— —")))
                            SB_SMALL_ZZSSBTESTJMSBMXB_JSXMbyEntity.BQYDJSE = Convert.ToDecimal(m_SMALL_ZZSSBTESTJMSBMXB_JSXMbyEntity.BQYDJSE);
                        if (!string.IsNullOrEmpty(m_SMALL_ZZSSBTESTJMSBMXB_JSXMbyEntity.BQSJDJSE) && (!m_SMALL_ZZSSBTESTJMSBMXB_JSXMbyEntity.BQSJDJSE.Equals("— —")))
                            SB_SMALL_ZZSSBTESTJMSBMXB_JSXMbyEntity.BQSJDJSE = Convert.ToDecimal(m_SMALL_ZZSSBTESTJMSBMXB_JSXMbyEntity.BQSJDJSE);
                        if (!string.IsNullOrEmpty(m_SMALL_ZZSSBTESTJMSBMXB_JSXMbyEntity.QCYE) && (!m_SMALL_ZZSSBTESTJMSBMXB_JSXMbyEntity.QCYE.Equals("— —")))
                            SB_SMALL_ZZSSBTESTJMSBMXB_JSXMbyEntity.QCYE = Convert.ToDecimal(m_SMALL_ZZSSBTESTJMSBMXB_JSXMbyEntity.QCYE);


                        // BES is copied from the row as in the other sections.
                        SB_SMALL_ZZSSBTESTJMSBMXB_JSXMbyEntity.BES = m_SMALL_ZZSSBTESTJMSBMXB_JSXMbyEntity.BES;

                        SB_SMALL_ZZSSBTESTJMSBMXB_JSXMList.Add(SB_SMALL_ZZSSBTESTJMSBMXB_JSXMbyEntity);
                    }

                    objDic.Add("M_SMALL_ZZSSBTESTJMSBMXB_JSXM", SB_SMALL_ZZSSBTESTJMSBMXB_JSXMList);

                    #endregion M_SMALL_ZZSSBTESTJMSBMXB_JSXM

                    #region M_SMALL_ZZSSBTESTJMSBMXB_MSXMMX1

                    // The element type is SB_SMALL_ZZSSBJMSBMXB_MSXMMX1Entity, without TEST in its
                    // name, while the dictionary key and the grid entity type contain TEST.
                    List<Mibeto.KJPT.Client.Server.MibetoService.SB_SMALL_ZZSSBJMSBMXB_MSXMMX1Entity> SB_SMALL_ZZSSBTESTJMSBMXB_MSXMMX1List = new List<Mibeto.KJPT.Client.Server.MibetoService.SB_SMALL_ZZSSBJMSBMXB_MSXMMX1Entity>();
                    // Rows come from exemptionItemGrid.
                    foreach (Mibeto.KJPT.ClientEntity.M_SMALL_ZZSSBTESTJMSBMXB_MSXMMX1Entity m_SMALL_ZZSSBTESTJMSBMXB_MSXMMX1Entity in exemptionItemGrid.DataSource)
                    {
                        Mibeto.KJPT.Client.Server.MibetoService.SB_SMALL_ZZSSBJMSBMXB_MSXMMX1Entity SB_SMALL_ZZSSBTESTJMSBMXB_MSXMMX1Entity = new Mibeto.KJPT.Client.Server.MibetoService.SB_SMALL_ZZSSBJMSBMXB_MSXMMX1Entity();

                        SB_SMALL_ZZSSBTESTJMSBMXB_MSXMMX1Entity.CZWDBH = CZWDBH;
                        SB_SMALL_ZZSSBTESTJMSBMXB_MSXMMX1Entity.ZJ = m_SMALL_ZZSSBTESTJMSBMXB_MSXMMX1Entity.ZJ;
                        // CZWDXH is filled only when ID has a value, under the Int16 range limit
                        // noted above.
                        if (m_SMALL_ZZSSBTESTJMSBMXB_MSXMMX1Entity.ID.HasValue)
                            if (!m_SMALL_ZZSSBTESTJMSBMXB_MSXMMX1Entity.ID.Equals("— —"))
                                SB_SMALL_ZZSSBTESTJMSBMXB_MSXMMX1Entity.CZWDXH = Convert.ToInt16(m_SMALL_ZZSSBTESTJMSBMXB_MSXMMX1Entity.ID);
                        if (!string.IsNullOrEmpty(m_SMALL_ZZSSBTESTJMSBMXB_MSXMMX1Entity.MSXZDM) && (!m_SMALL_ZZSSBTESTJMSBMXB_MSXMMX1Entity.MSXZDM.Equals("— —")))
                            SB_SMALL_ZZSSBTESTJMSBMXB_MSXMMX1Entity.MSXZDM = m_SMALL_ZZSSBTESTJMSBMXB_MSXMMX1Entity.MSXZDM;
                        if (!string.IsNullOrEmpty(m_SMALL_ZZSSBTESTJMSBMXB_MSXMMX1Entity.MSXZMC) && (!m_SMALL_ZZSSBTESTJMSBMXB_MSXMMX1Entity.MSXZMC.Equals("— —")))
                            SB_SMALL_ZZSSBTESTJMSBMXB_MSXMMX1Entity.MSXZMC = m_SMALL_ZZSSBTESTJMSBMXB_MSXMMX1Entity.MSXZMC;
                        // KCHMSXSE, MSE, JXSE, SJKCJE and MZXSE are converted to decimal here,
                        // unlike the MSXMMX2 mapping below, which copies the same names as text.
                        if (!string.IsNullOrEmpty(m_SMALL_ZZSSBTESTJMSBMXB_MSXMMX1Entity.KCHMSXSE) && (!m_SMALL_ZZSSBTESTJMSBMXB_MSXMMX1Entity.KCHMSXSE.Equals("— —")))
                            SB_SMALL_ZZSSBTESTJMSBMXB_MSXMMX1Entity.KCHMSXSE = Convert.ToDecimal(m_SMALL_ZZSSBTESTJMSBMXB_MSXMMX1Entity.KCHMSXSE);
                        if (!string.IsNullOrEmpty(m_SMALL_ZZSSBTESTJMSBMXB_MSXMMX1Entity.LC) && (!m_SMALL_ZZSSBTESTJMSBMXB_MSXMMX1Entity.LC.Equals("— —")))
                            SB_SMALL_ZZSSBTESTJMSBMXB_MSXMMX1Entity.LC = m_SMALL_ZZSSBTESTJMSBMXB_MSXMMX1Entity.LC;
                        if (!string.IsNullOrEmpty(m_SMALL_ZZSSBTESTJMSBMXB_MSXMMX1Entity.MSE) && (!m_SMALL_ZZSSBTESTJMSBMXB_MSXMMX1Entity.MSE.Equals("— —")))
                            SB_SMALL_ZZSSBTESTJMSBMXB_MSXMMX1Entity.MSE = Convert.ToDecimal(m_SMALL_ZZSSBTESTJMSBMXB_MSXMMX1Entity.MSE);
                        if (!string.IsNullOrEmpty(m_SMALL_ZZSSBTESTJMSBMXB_MSXMMX1Entity.JXSE) && (!m_SMALL_ZZSSBTESTJMSBMXB_MSXMMX1Entity.JXSE.Equals("— —")))
                            SB_SMALL_ZZSSBTESTJMSBMXB_MSXMMX1Entity.JXSE = Convert.ToDecimal(m_SMALL_ZZSSBTESTJMSBMXB_MSXMMX1Entity.JXSE);
                        if (!string.IsNullOrEmpty(m_SMALL_ZZSSBTESTJMSBMXB_MSXMMX1Entity.SJKCJE) && (!m_SMALL_ZZSSBTESTJMSBMXB_MSXMMX1Entity.SJKCJE.Equals("— —")))
                            SB_SMALL_ZZSSBTESTJMSBMXB_MSXMMX1Entity.SJKCJE = Convert.ToDecimal(m_SMALL_ZZSSBTESTJMSBMXB_MSXMMX1Entity.SJKCJE);
                        if (!string.IsNullOrEmpty(m_SMALL_ZZSSBTESTJMSBMXB_MSXMMX1Entity.MZXSE) && (!m_SMALL_ZZSSBTESTJMSBMXB_MSXMMX1Entity.MZXSE.Equals("— —")))
                            SB_SMALL_ZZSSBTESTJMSBMXB_MSXMMX1Entity.MZXSE = Convert.ToDecimal(m_SMALL_ZZSSBTESTJMSBMXB_MSXMMX1Entity.MZXSE);
                        // Every MSXMMX1 entity gets the fixed BY1 text "免税明细" regardless of the
                        // grid row; MSXMMX2 rows get a different fixed text below.
                        SB_SMALL_ZZSSBTESTJMSBMXB_MSXMMX1Entity.BY1 = "免税明细";

                        // BES is copied from the row here, whereas MSXMMX2 overrides it when
                        // pageStatus is 1.
                        SB_SMALL_ZZSSBTESTJMSBMXB_MSXMMX1Entity.BES = m_SMALL_ZZSSBTESTJMSBMXB_MSXMMX1Entity.BES;

                        SB_SMALL_ZZSSBTESTJMSBMXB_MSXMMX1List.Add(SB_SMALL_ZZSSBTESTJMSBMXB_MSXMMX1Entity);
                    }

                    objDic.Add("M_SMALL_ZZSSBTESTJMSBMXB_MSXMMX1", SB_SMALL_ZZSSBTESTJMSBMXB_MSXMMX1List);

                    #endregion M_SMALL_ZZSSBTESTJMSBMXB_MSXMMX1

                    #region M_SMALL_ZZSSBTESTJMSBMXB_MSXMMX2

                    // Filled only by the loop that follows the pageStatus block below.
                    List<Mibeto.KJPT.Client.Server.MibetoService.SB_SMALL_ZZSSBJMSBMXB_MSXMMX2Entity> SB_SMALL_ZZSSBTESTJMSBMXB_MSXMMX2List = new List<Mibeto.KJPT.Client.Server.MibetoService.SB_SMALL_ZZSSBJMSBMXB_MSXMMX2Entity>();

                    // Only when pageStatus is 1 do the server call and the "合计" row write happen;
                    // in other states the grid is mapped as it stands.
                    if (pageStatus == 1)
                    {
                        // Runs before any MSXMMX2 entity is built and is given OperatorSiteCode,
                        // not the CZWDBH parameter.
                        Mibeto.KJPT.Client.Commons.ServerConfigManager.DeleteSB_SMALL_ZZSSBJMSBMXB_MSXMMX2CZWDBH(OperatorSiteCode);//删除后重新建

                        // The index i is needed because SetCellValue takes the row position,
                        // passed as i.ToString().
                        for (int i = 0; i < this.exemptionTaxGridB.DataSource.Count; i++)
                        {
                            // XM must match "合计" exactly, and every matching row gets the value,
                            // not just the first.
                            if (this.exemptionTaxGridB.DataSource[i].XM == "合计")
                            {
                                // An empty txtMSE is written back as "0", so the text box itself
                                // shows 0 after this call. For example, "" becomes "0" in both the
                                // box and the cell, while "1500" is written as "1500".
                                if (txtMSE.Text == "")
                                    txtMSE.Text = "0";
                                // Writes txtMSE's text into column "6" of row i; this happens
                                // before the mapping loop below reads the same grid's DataSource.
                                this.exemptionTaxGridB.SetCellValue(txtMSE.Text, "6", i.ToString(), false, false);
                            }
                        }
                    }

                    // Each row of exemptionTaxGridB, including any "合计" row, becomes one MSXMMX2
                    // entity.
                    foreach (Mibeto.KJPT.ClientEntity.M_SMALL_ZZSSBTESTJMSBMXB_MSXMMX2Entity m_SMALL_ZZSSBTESTJMSBMXB_MSXMMX2Entity in exemptionTaxGridB.DataSource)
                    {
                        Mibeto.KJPT.Client.Server.MibetoService.SB_SMALL_ZZSSBJMSBMXB_MSXMMX2Entity SB_SMALL_ZZSSBTESTJMSBMXB_MSXMMX2Entity = new Mibeto.KJPT.Client.Server.MibetoService.SB_SMALL_ZZSSBJMSBMXB_MSXMMX2Entity();

                        SB_SMALL_ZZSSBTESTJMSBMXB_MSXMMX2Entity.CZWDBH = CZWDBH;
                        SB_SMALL_ZZSSBTESTJMSBMXB_MSXMMX2Entity.ZJ = m_SMALL_ZZSSBTESTJMSBMXB_MSXMMX2Entity.ZJ;
                        // ID is handled the same way as in MSXMMX1.
                        if (m_SMALL_ZZSSBTESTJMSBMXB_MSXMMX2Entity.ID.HasValue)
                            if (!m_SMALL_ZZSSBTESTJMSBMXB_MSXMMX2Entity.ID.Equals("— —"))
                                SB_SMALL_ZZSSBTESTJMSBMXB_MSXMMX2Entity.CZWDXH = Convert.ToInt16(m_SMALL_ZZSSBTESTJMSBMXB_MSXMMX2Entity.ID);
                        if (!string.IsNullOrEmpty(m_SMALL_ZZSSBTESTJMSBMXB_MSXMMX2Entity.XM) && (!m_SMALL_ZZSSBTESTJMSBMXB_MSXMMX2Entity.XM.Equals("— —")))
                            SB_SMALL_ZZSSBTESTJMSBMXB_MSXMMX2Entity.XM = m_SMALL_ZZSSBTESTJMSBMXB_MSXMMX2Entity.XM;
                        // KCHMSXSE, MSE, JXSE, SJKCJE and MZXSE are assigned as strings with no
                        // decimal conversion, so non-numeric text is not rejected here; the empty
                        // and "— —" filter still applies.
                        if (!string.IsNullOrEmpty(m_SMALL_ZZSSBTESTJMSBMXB_MSXMMX2Entity.KCHMSXSE) && (!m_SMALL_ZZSSBTESTJMSBMXB_MSXMMX2Entity.KCHMSXSE.Equals("— —")))
                            SB_SMALL_ZZSSBTESTJMSBMXB_MSXMMX2Entity.KCHMSXSE = m_SMALL_ZZSSBTESTJMSBMXB_MSXMMX2Entity.KCHMSXSE;
                        if (!string.IsNullOrEmpty(m_SMALL_ZZSSBTESTJMSBMXB_MSXMMX2Entity.MSE) && (!m_SMALL_ZZSSBTESTJMSBMXB_MSXMMX2Entity.MSE.Equals("— —")))
                            SB_SMALL_ZZSSBTESTJMSBMXB_MSXMMX2Entity.MSE = m_SMALL_ZZSSBTESTJMSBMXB_MSXMMX2Entity.MSE;
                        if (!string.IsNullOrEmpty(m_SMALL_ZZSSBTESTJMSBMXB_MSXMMX2Entity.JXSE) && (!m_SMALL_ZZSSBTESTJMSBMXB_MSXMMX2Entity.JXSE.Equals("— —")))
                            SB_SMALL_ZZSSBTESTJMSBMXB_MSXMMX2Entity.JXSE = m_SMALL_ZZSSBTESTJMSBMXB_MSXMMX2Entity.JXSE;
                        if (!string.IsNullOrEmpty(m_SMALL_ZZSSBTESTJMSBMXB_MSXMMX2Entity.SJKCJE) && (!m_SMALL_ZZSSBTESTJMSBMXB_MSXMMX2Entity.SJKCJE.Equals("— —")))
                            SB_SMALL_ZZSSBTESTJMSBMXB_MSXMMX2Entity.SJKCJE = m_SMALL_ZZSSBTESTJMSBMXB_MSXMMX2Entity.SJKCJE;
                        if (!string.IsNullOrEmpty(m_SMALL_ZZSSBTESTJMSBMXB_MSXMMX2Entity.MZXSE) && (!m_SMALL_ZZSSBTESTJMSBMXB_MSXMMX2Entity.MZXSE.Equals("— —")))
                            SB_SMALL_ZZSSBTESTJMSBMXB_MSXMMX2Entity.MZXSE = m_SMALL_ZZSSBTESTJMSBMXB_MSXMMX2Entity.MZXSE;
                        // Every MSXMMX2 entity gets this fixed BY1 text.
                        SB_SMALL_ZZSSBTESTJMSBMXB_MSXMMX2Entity.BY1 = "免税项目明细";

                        // With pageStatus 1, every row is marked BaseEntityState.New regardless of
                        // its grid state, in the same pass that made the delete call above.
                        // Otherwise the row's own BES is kept.
                        if (this.pageStatus == 1)
                        {
                            SB_SMALL_ZZSSBTESTJMSBMXB_MSXMMX2Entity.BES = BaseEntity.BaseEntityState.New;
                        }
                        else
                        {
                            SB_SMALL_ZZSSBTESTJMSBMXB_MSXMMX2Entity.BES = m_SMALL_ZZSSBTESTJMSBMXB_MSXMMX2Entity.BES;
                        }
                        SB_SMALL_ZZSSBTESTJMSBMXB_MSXMMX2List.Add(SB_SMALL_ZZSSBTESTJMSBMXB_MSXMMX2Entity);
                    }

                    // Holds one entity per grid row, in grid order.
                    objDic.Add("M_SMALL_ZZSSBTESTJMSBMXB_MSXMMX2", SB_SMALL_ZZSSBTESTJMSBMXB_MSXMMX2List);

                    #endregion M_SMALL_ZZSSBTESTJMSBMXB_MSXMMX2
                }

                // Always holds "M_SMALL_ZZSSBTESTZB", plus the keys of whichever conditional
                // sections ran.
                return objDic;
            }
            catch (Exception ex)
            {
                // Passes the caught exception to the caller; nothing is logged or undone here.
                throw ex;
            }
        }
    }
}
