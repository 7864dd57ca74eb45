/*
 * Converts the rows of the value-added-tax report grids held in FinanceInitData.ReportData into
 * service proxy entities and packs them, with header and record entities, into one save request.
 * ReportTemplateToReportOracleEntity reads each grid's DataSource and returns a dictionary of
 * typed lists under fixed string keys. SaveSmallReportToOracle builds the header entities around a
 * single key and calls the converter with that key. It then copies the lists it finds in the
 * dictionary into the array properties of a SaveSMALLVATReportTestEntity.
 * SaveSMALLVATReportTestServer sends such an entity through a three-argument overload and stores
 * the returned number in FinanceInitData.CZWDBH. The grids, flags and period status shared through
 * FinanceInitData decide which sections are included.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data.OleDb;
using System.Data.SqlClient;
using Mibeto.KJPT.ClientEntity;
using Mibeto.KJPT.Client.Server.MibetoService;
using System.ServiceModel;
using Mibeto.KJPT.Client.Commons;
using System.Windows;
using FabTab.Interfaces;
using FabTab.Windows;
using Mibeto.KJPT.Client.Server;


namespace Mibeto.KJPT.Client.ZZS.CommonHelp
{
    public static partial class CommonSmallHelper
    {

        /// <summary>
        /// Builds one list per report section and returns them under fixed keys. Every row's CZWDBH
        /// is set from the first argument. txtMSE is only used for the total row of the second
        /// exemption list, and only when PeriodStatus is 1. The keys must match the ones
        /// SaveSmallReportToOracle looks up, because that method copies only the keys it finds.
        /// </summary>
        public static Dictionary<string, object> ReportTemplateToReportOracleEntity(string CZWDBH,string txtMSE)
        {
            try
            {

                // Dictionary.Add throws on a repeated key; each key below is added at most once
                // per call.
                Dictionary<string, object> dic = new Dictionary<string, object>();

                List<Mibeto.KJPT.Client.Server.MibetoService.SB_SMALL_ZZSSBTESTZBEntity> listSB_SMALL_ZZSSBTESTZB = new List<Mibeto.KJPT.Client.Server.MibetoService.SB_SMALL_ZZSSBTESTZBEntity>();
                // The main table is always converted, whatever the display flags; an empty grid
                // yields an empty list under its key.
                foreach (Mibeto.KJPT.ClientEntity.M_SMALL_ZZSSBTESTZBEntity drEntity in FinanceInitData.ReportData.rdgM_SMALL_ZZSSBTESTZB.DataSource)
                {
                    Mibeto.KJPT.Client.Server.MibetoService.SB_SMALL_ZZSSBTESTZBEntity MEntity = new Mibeto.KJPT.Client.Server.MibetoService.SB_SMALL_ZZSSBTESTZBEntity();
                    // The caller's number links each detail row to the header and record entities
                    // built in SaveSmallReportToOracle.
                    MEntity.CZWDBH = CZWDBH;
                    MEntity.ZJ = drEntity.ZJ;

                    // Cells that are empty or hold the two-dash placeholder leave the proxy field
                    // at its default. For example, "— —" sends nothing, while "1200.50" becomes
                    // 1200.50m.
                    if (!string.IsNullOrEmpty(drEntity.BNHWJLW) && drEntity.BNHWJLW != "— —" )
                    {
                        // Convert.ToDecimal parses with the current culture and throws
                        // FormatException on text that is not numeric; such an exception reaches
                        // the caller.
                        MEntity.BNHWJLW = Convert.ToDecimal(drEntity.BNHWJLW);
                    }

                    if (!string.IsNullOrEmpty(drEntity.BNBDCHWXZC) && drEntity.BNBDCHWXZC != "— —")
                    {
                        MEntity.BNBDCHWXZC = Convert.ToDecimal(drEntity.BNBDCHWXZC);
                    }

                    if (!string.IsNullOrEmpty(drEntity.BQHWJLW) && drEntity.BQHWJLW != "— —")
                    {
                        MEntity.BQHWJLW = Convert.ToDecimal(drEntity.BQHWJLW);
                    }

                    if (!string.IsNullOrEmpty(drEntity.BQBDCHWXZC) && drEntity.BQBDCHWXZC != "— —")
                    {
                        MEntity.BQBDCHWXZC = Convert.ToDecimal(drEntity.BQBDCHWXZC);
                    }

                    // The row ID becomes the order number. Convert.ToInt16 throws
                    // OverflowException above 32767. This path has no placeholder check, unlike
                    // the two exemption lists further down.
                    if (drEntity.ID != null)
                    {
                        MEntity.CZWDXH = Convert.ToInt16(drEntity.ID);
                    }
                    
                    // Label columns are copied as text, with the same empty and placeholder filter
                    // as the amounts.
                    if (!string.IsNullOrEmpty(drEntity.LC) && drEntity.LC != "— —")
                    {
                        MEntity.LC = drEntity.LC;
                    }

                    if (!string.IsNullOrEmpty(drEntity.XM1) && drEntity.XM1 != "— —")
                    {
                        MEntity.XM1 = drEntity.XM1;
                    }

                    if (!string.IsNullOrEmpty(drEntity.XM2) && drEntity.XM2 != "— —")
                    {
                        MEntity.XM2 = drEntity.XM2;
                    }

                    // The grid row's edit state is mapped to the proxy state, so the service can
                    // tell added, changed and unchanged rows apart.
                    MEntity.BES = drEntity.BES.ToProxyState();

                    listSB_SMALL_ZZSSBTESTZB.Add(MEntity);
                }

                dic.Add("M_SMALL_ZZSSBTESTZB", listSB_SMALL_ZZSSBTESTZB);

                #region 附表

                // The four attached-schedule lists are built when the schedule is shown or when
                // PeriodStatus is 1. The same condition is repeated in SaveSmallReportToOracle.
                if (FinanceInitData.FB1Show || FinanceInitData.PeriodStatus == 1)
                {
                    // With tax type code "01", none of the four schedule keys is added. The
                    // ContainsKey checks in SaveSmallReportToOracle then leave those arrays unset.
                    if (FinanceInitData.TaxTypeCode != "01")
                    {
                        //附列资料1
                        List<Mibeto.KJPT.Client.Server.MibetoService.SB_SMALL_ZZSSBTESTFB1MX1Entity> rdgM_SMALL_ZZSSBTESTFB1MX1 = new List<Mibeto.KJPT.Client.Server.MibetoService.SB_SMALL_ZZSSBTESTFB1MX1Entity>();
                        // Schedule part 1 is read from the KC3 grid. Its rows carry four amounts:
                        // BQFSE, BQKCE, QCYE and QMYE.
                        foreach (Mibeto.KJPT.ClientEntity.M_SMALL_ZZSSBTESTFB1MX1Entity drEntity in FinanceInitData.ReportData.rdgM_SMALL_ZZSSBTESTFB1_KC3.DataSource)
                        {
                            Mibeto.KJPT.Client.Server.MibetoService.SB_SMALL_ZZSSBTESTFB1MX1Entity MEntity = new Mibeto.KJPT.Client.Server.MibetoService.SB_SMALL_ZZSSBTESTFB1MX1Entity();
                            MEntity.CZWDBH = CZWDBH;
                            MEntity.ZJ = drEntity.ZJ;
                            if (!string.IsNullOrEmpty(drEntity.BQFSE) && drEntity.BQFSE != "— —")
                            {
                                MEntity.BQFSE = Convert.ToDecimal(drEntity.BQFSE);
                            }
                            if (!string.IsNullOrEmpty(drEntity.BQKCE) && drEntity.BQKCE != "— —")
                            {
                                MEntity.BQKCE = Convert.ToDecimal(drEntity.BQKCE);
                            }
                            if (!string.IsNullOrEmpty(drEntity.QCYE) && drEntity.QCYE != "— —")
                            {
                                MEntity.QCYE = Convert.ToDecimal(drEntity.QCYE);
                            }
                            if (!string.IsNullOrEmpty(drEntity.QMYE) && drEntity.QMYE != "— —")
                            {
                                MEntity.QMYE = Convert.ToDecimal(drEntity.QMYE);
                            }
                            MEntity.BES = drEntity.BES.ToProxyState();
                            rdgM_SMALL_ZZSSBTESTFB1MX1.Add(MEntity);
                        }

                        // The MX1 key is later copied into the save entity's KC3 array.
                        dic.Add("M_SMALL_ZZSSBTESTFB1MX1", rdgM_SMALL_ZZSSBTESTFB1MX1);

                        //附列资料2
                        List<Mibeto.KJPT.Client.Server.MibetoService.SB_SMALL_ZZSSBTESTFB1MX2Entity> rdgM_SMALL_ZZSSBTESTFB1MX2 = new List<Mibeto.KJPT.Client.Server.MibetoService.SB_SMALL_ZZSSBTESTFB1MX2Entity>();
                        // Schedule part 2 is read from the JS3 grid. Its column set differs from
                        // part 1: BHSXSE, BQKCE, HSXSE and QBHSSR.
                        foreach (Mibeto.KJPT.ClientEntity.M_SMALL_ZZSSBTESTFB1MX2Entity drEntity in FinanceInitData.ReportData.rdgM_SMALL_ZZSSBTESTFB1_JS3.DataSource)
                        {
                            Mibeto.KJPT.Client.Server.MibetoService.SB_SMALL_ZZSSBTESTFB1MX2Entity MEntity = new Mibeto.KJPT.Client.Server.MibetoService.SB_SMALL_ZZSSBTESTFB1MX2Entity();
                            MEntity.CZWDBH = CZWDBH;
                            MEntity.ZJ = drEntity.ZJ;
                            if (!string.IsNullOrEmpty(drEntity.BHSXSE) && drEntity.BHSXSE != "— —")
                            {
                                MEntity.BHSXSE = Convert.ToDecimal(drEntity.BHSXSE);
                            }
                            if (!string.IsNullOrEmpty(drEntity.BQKCE) && drEntity.BQKCE != "— —")
                            {
                                MEntity.BQKCE = Convert.ToDecimal(drEntity.BQKCE);
                            }
                            if (!string.IsNullOrEmpty(drEntity.HSXSE) && drEntity.HSXSE != "— —")
                            {
                                MEntity.HSXSE = Convert.ToDecimal(drEntity.HSXSE);
                            }
                            if (!string.IsNullOrEmpty(drEntity.QBHSSR) && drEntity.QBHSSR != "— —")
                            {
                                MEntity.QBHSSR = Convert.ToDecimal(drEntity.QBHSSR);
                            }
                            MEntity.BES = drEntity.BES.ToProxyState();
                            rdgM_SMALL_ZZSSBTESTFB1MX2.Add(MEntity);
                        }

                        dic.Add("M_SMALL_ZZSSBTESTFB1MX2", rdgM_SMALL_ZZSSBTESTFB1MX2);

                        //附列资料3
                        List<Mibeto.KJPT.Client.Server.MibetoService.SB_SMALL_ZZSSBTESTFB1MX3Entity> rdgM_SMALL_ZZSSBTESTFB1MX3 = new List<Mibeto.KJPT.Client.Server.MibetoService.SB_SMALL_ZZSSBTESTFB1MX3Entity>();
                        // Part 3 has the same shape as part 1 but is read from the KC5 grid.
                        foreach (Mibeto.KJPT.ClientEntity.M_SMALL_ZZSSBTESTFB1MX3Entity drEntity in FinanceInitData.ReportData.rdgM_SMALL_ZZSSBTESTFB1_KC5.DataSource)
                        {
                            Mibeto.KJPT.Client.Server.MibetoService.SB_SMALL_ZZSSBTESTFB1MX3Entity MEntity = new Mibeto.KJPT.Client.Server.MibetoService.SB_SMALL_ZZSSBTESTFB1MX3Entity();
                            MEntity.CZWDBH = CZWDBH;
                            MEntity.ZJ = drEntity.ZJ;
                            if (!string.IsNullOrEmpty(drEntity.BQFSE) && drEntity.BQFSE != "— —")
                            {
                                MEntity.BQFSE = Convert.ToDecimal(drEntity.BQFSE);
                            }
                            if (!string.IsNullOrEmpty(drEntity.BQKCE) && drEntity.BQKCE != "— —")
                            {
                                MEntity.BQKCE = Convert.ToDecimal(drEntity.BQKCE);
                            }
                            if (!string.IsNullOrEmpty(drEntity.QCYE) && drEntity.QCYE != "— —")
                            {
                                MEntity.QCYE = Convert.ToDecimal(drEntity.QCYE);
                            }
                            if (!string.IsNullOrEmpty(drEntity.QMYE) && drEntity.QMYE != "— —")
                            {
                                MEntity.QMYE = Convert.ToDecimal(drEntity.QMYE);
                            }
                            MEntity.BES = drEntity.BES.ToProxyState();
                            rdgM_SMALL_ZZSSBTESTFB1MX3.Add(MEntity);
                        }

                        dic.Add("M_SMALL_ZZSSBTESTFB1MX3", rdgM_SMALL_ZZSSBTESTFB1MX3);

                        //附列资料4
                        List<Mibeto.KJPT.Client.Server.MibetoService.SB_SMALL_ZZSSBTESTFB1MX4Entity> rdgM_SMALL_ZZSSBTESTFB1MX4 = new List<Mibeto.KJPT.Client.Server.MibetoService.SB_SMALL_ZZSSBTESTFB1MX4Entity>();
                        // Part 4 has the same shape as part 2 but is read from the JS5 grid.
                        foreach (Mibeto.KJPT.ClientEntity.M_SMALL_ZZSSBTESTFB1MX4Entity drEntity in FinanceInitData.ReportData.rdgM_SMALL_ZZSSBTESTFB1_JS5.DataSource)
                        {
                            Mibeto.KJPT.Client.Server.MibetoService.SB_SMALL_ZZSSBTESTFB1MX4Entity MEntity = new Mibeto.KJPT.Client.Server.MibetoService.SB_SMALL_ZZSSBTESTFB1MX4Entity();
                            MEntity.CZWDBH = CZWDBH;
                            MEntity.ZJ = drEntity.ZJ;
                            if (!string.IsNullOrEmpty(drEntity.BHSXSE) && drEntity.BHSXSE != "— —")
                            {
                                MEntity.BHSXSE = Convert.ToDecimal(drEntity.BHSXSE);
                            }
                            if (!string.IsNullOrEmpty(drEntity.BQKCE) && drEntity.BQKCE != "— —")
                            {
                                MEntity.BQKCE = Convert.ToDecimal(drEntity.BQKCE);
                            }
                            if (!string.IsNullOrEmpty(drEntity.HSXSE) && drEntity.HSXSE != "— —")
                            {
                                MEntity.HSXSE = Convert.ToDecimal(drEntity.HSXSE);
                            }
                            if (!string.IsNullOrEmpty(drEntity.QBHSSR) && drEntity.QBHSSR != "— —")
                            {
                                MEntity.QBHSSR = Convert.ToDecimal(drEntity.QBHSSR);
                            }
                            MEntity.BES = drEntity.BES.ToProxyState();
                            rdgM_SMALL_ZZSSBTESTFB1MX4.Add(MEntity);
                        }

                        dic.Add("M_SMALL_ZZSSBTESTFB1MX4", rdgM_SMALL_ZZSSBTESTFB1MX4);
                    }
                }

                #endregion 附表

                #region 减免税明细表

                // The three reduction and exemption lists are built when that table is shown or
                // when PeriodStatus is 1.
                if (FinanceInitData.JMMXBShow || FinanceInitData.PeriodStatus == 1)
                {
                    List<Mibeto.KJPT.Client.Server.MibetoService.SB_SMALL_ZZSSBTESTJMSBMXB_JSXMEntity> rdgM_SMALL_ZZSSBTESTJMSBMXB_JSXM = new List<Mibeto.KJPT.Client.Server.MibetoService.SB_SMALL_ZZSSBTESTJMSBMXB_JSXMEntity>();
                    // For reduction items, the code and name columns are text, and the balance and
                    // amount columns are parsed as decimals.
                    foreach (Mibeto.KJPT.ClientEntity.M_SMALL_ZZSSBTESTJMSBMXB_JSXMEntity drEntity in FinanceInitData.ReportData.rdgM_SMALL_ZZSSBTESTJMSBMXB_JSXM.DataSource)
                    {
                        Mibeto.KJPT.Client.Server.MibetoService.SB_SMALL_ZZSSBTESTJMSBMXB_JSXMEntity MEntity = new Mibeto.KJPT.Client.Server.MibetoService.SB_SMALL_ZZSSBTESTJMSBMXB_JSXMEntity();
                        MEntity.CZWDBH = CZWDBH;
                        MEntity.ZJ = drEntity.ZJ;
                        if (!string.IsNullOrEmpty(drEntity.JSXZDM) && drEntity.JSXZDM != "— —")
                        {
                            MEntity.JSXZDM = drEntity.JSXZDM;
                        }
                        if (!string.IsNullOrEmpty(drEntity.JSXZMC) && drEntity.JSXZMC != "— —")
                        {
                            MEntity.JSXZMC = drEntity.JSXZMC;
                        }
                        if (!string.IsNullOrEmpty(drEntity.LC) && drEntity.LC != "— —")
                        {
                            MEntity.LC = drEntity.LC;
                        }
                        // The ID has a null check but no placeholder check here, so a placeholder
                        // ID would reach Convert.ToInt16 and throw.
                        if (drEntity.ID != null)
                        {
                            MEntity.CZWDXH = Convert.ToInt16(drEntity.ID);
                        }
                        if (!string.IsNullOrEmpty(drEntity.QMYE) && drEntity.QMYE != "— —")
                        {
                            MEntity.QMYE = Convert.ToDecimal(drEntity.QMYE);
                        }
                        if (!string.IsNullOrEmpty(drEntity.BQFSE) && drEntity.BQFSE != "— —")
                        {
                            MEntity.BQFSE = Convert.ToDecimal(drEntity.BQFSE);
                        }
                        if (!string.IsNullOrEmpty(drEntity.BQYDJSE) && drEntity.BQYDJSE != "— —")
                        {
                            MEntity.BQYDJSE = Convert.ToDecimal(drEntity.BQYDJSE);
                        }
                        if (!string.IsNullOrEmpty(drEntity.BQSJDJSE) && drEntity.BQSJDJSE != "— —")
                        {
                            MEntity.BQSJDJSE = Convert.ToDecimal(drEntity.BQSJDJSE);
                        }
                        if (!string.IsNullOrEmpty(drEntity.QCYE) && drEntity.QCYE != "— —")
                        {
                            MEntity.QCYE = Convert.ToDecimal(drEntity.QCYE);
                        }
                        MEntity.BES = drEntity.BES.ToProxyState();
                        rdgM_SMALL_ZZSSBTESTJMSBMXB_JSXM.Add(MEntity);
                    }

                    dic.Add("M_SMALL_ZZSSBTESTJMSBMXB_JSXM", rdgM_SMALL_ZZSSBTESTJMSBMXB_JSXM);




                    // The proxy type name here has no TEST segment. The dictionary key below does
                    // include it, and that key is the one the save step reads.
                    List<Mibeto.KJPT.Client.Server.MibetoService.SB_SMALL_ZZSSBJMSBMXB_MSXMMX1Entity> rdgM_SMALL_ZZSSBJMSBMXB_MSXMMX1 = new List<Mibeto.KJPT.Client.Server.MibetoService.SB_SMALL_ZZSSBJMSBMXB_MSXMMX1Entity>();
                    foreach (Mibeto.KJPT.ClientEntity.M_SMALL_ZZSSBTESTJMSBMXB_MSXMMX1Entity drEntity in FinanceInitData.ReportData.rdgM_SMALL_ZZSSBJMSBMXB_MSXMMX1.DataSource)
                    {
                        Mibeto.KJPT.Client.Server.MibetoService.SB_SMALL_ZZSSBJMSBMXB_MSXMMX1Entity MEntity = new Mibeto.KJPT.Client.Server.MibetoService.SB_SMALL_ZZSSBJMSBMXB_MSXMMX1Entity();
                        MEntity.CZWDBH = CZWDBH;
                        MEntity.ZJ = drEntity.ZJ;

                        // Here a placeholder ID is skipped, so the order number stays at its
                        // default instead of throwing on conversion.
                        if (drEntity.ID != null )
                        {
                            if (!drEntity.ID.Equals("— —"))
                            {
                                MEntity.CZWDXH = Convert.ToInt16(drEntity.ID);
                            }
                            
                        }

                        if (!string.IsNullOrEmpty(drEntity.MSXZDM) && drEntity.MSXZDM != "— —")
                        {
                            MEntity.MSXZDM = drEntity.MSXZDM;
                        }
                        if (!string.IsNullOrEmpty(drEntity.MSXZMC) && drEntity.MSXZMC != "— —")
                        {
                            MEntity.MSXZMC = drEntity.MSXZMC;
                        }
                        if (!string.IsNullOrEmpty(drEntity.KCHMSXSE) && drEntity.KCHMSXSE != "— —")
                        {
                            MEntity.KCHMSXSE = Convert.ToDecimal(drEntity.KCHMSXSE);
                        }
                        if (!string.IsNullOrEmpty(drEntity.LC) && drEntity.LC != "— —")
                        {
                            MEntity.LC = drEntity.LC;
                        }
                        if (!string.IsNullOrEmpty(drEntity.MSE) && drEntity.MSE != "— —")
                        {
                            MEntity.MSE = Convert.ToDecimal(drEntity.MSE);
                        }
                        if (!string.IsNullOrEmpty(drEntity.JXSE) && drEntity.JXSE != "— —")
                        {
                            MEntity.JXSE = Convert.ToDecimal(drEntity.JXSE);
                        }
                        if (!string.IsNullOrEmpty(drEntity.SJKCJE) && drEntity.SJKCJE != "— —")
                        {
                            MEntity.SJKCJE = Convert.ToDecimal(drEntity.SJKCJE);
                        }
                        if (!string.IsNullOrEmpty(drEntity.MZXSE) && drEntity.MZXSE != "— —")
                        {
                            MEntity.MZXSE = Convert.ToDecimal(drEntity.MZXSE);
                        }

                        // BY1 marks every row of this list with a fixed text label, set regardless
                        // of the grid content.
                        MEntity.BY1 = "免税明细";
                      

                        MEntity.BES = drEntity.BES.ToProxyState();
                        rdgM_SMALL_ZZSSBJMSBMXB_MSXMMX1.Add(MEntity);
                    }

                    // The key is spelled with TEST even though the grid name is not, and
                    // SaveSmallReportToOracle looks it up with the same spelling.
                    dic.Add("M_SMALL_ZZSSBTESTJMSBMXB_MSXMMX1", rdgM_SMALL_ZZSSBJMSBMXB_MSXMMX1);




                    List<Mibeto.KJPT.Client.Server.MibetoService.SB_SMALL_ZZSSBJMSBMXB_MSXMMX2Entity> rdgM_SMALL_ZZSSBJMSBMXB_MSXMMX2 = new List<Mibeto.KJPT.Client.Server.MibetoService.SB_SMALL_ZZSSBJMSBMXB_MSXMMX2Entity>();

                    // When PeriodStatus is 1, this list is rebuilt from scratch. Stored rows are
                    // deleted first, the total row is refreshed, and every row is then sent as
                    // new.
                    if (FinanceInitData.PeriodStatus == 1)
                    {
                        // The delete uses the number stored in FinanceInitData.CZWDBH, not the
                        // CZWDBH argument. It runs here, during conversion, before any save
                        // request is sent.
                        ServerConfigManager.DeleteSB_SMALL_ZZSSBJMSBMXB_MSXMMX2CZWDBH(FinanceInitData.CZWDBH);

                        // Every row is scanned, so any row labelled "合计" gets the value, not only
                        // the first one.
                        for (int i = 0; i < FinanceInitData.ReportData.rdgM_SMALL_ZZSSBJMSBMXB_MSXMMX2.DataSource.Count; i++)
                        {
                            if (FinanceInitData.ReportData.rdgM_SMALL_ZZSSBJMSBMXB_MSXMMX2.DataSource[i].XM == "合计")
                            {
                                // An empty string is replaced by "0" before it is written. A null
                                // txtMSE is not replaced and is passed on as is.
                                if (txtMSE == "")
                                {
                                    txtMSE = "0";
                                }

                                // The value goes into column "6" of row i, with the row index
                                // passed as a string. This happens before the loop below reads the
                                // rows.
                                FinanceInitData.ReportData.rdgM_SMALL_ZZSSBJMSBMXB_MSXMMX2.SetCellValue(txtMSE, "6", i.ToString(), false, false);
                            }
                        }
                    }

                    // This list copies its amount columns as text with no decimal parsing, unlike
                    // the first exemption list. The same empty and placeholder filter still
                    // applies.
                    foreach (Mibeto.KJPT.ClientEntity.M_SMALL_ZZSSBTESTJMSBMXB_MSXMMX2Entity drEntity in FinanceInitData.ReportData.rdgM_SMALL_ZZSSBJMSBMXB_MSXMMX2.DataSource)
                    {
                        Mibeto.KJPT.Client.Server.MibetoService.SB_SMALL_ZZSSBJMSBMXB_MSXMMX2Entity MEntity = new Mibeto.KJPT.Client.Server.MibetoService.SB_SMALL_ZZSSBJMSBMXB_MSXMMX2Entity();
                        MEntity.CZWDBH = CZWDBH;
                        MEntity.ZJ = drEntity.ZJ;

                        if (drEntity.ID != null)
                        {
                            if (!drEntity.ID.Equals("— —"))
                            {
                                MEntity.CZWDXH = Convert.ToInt16(drEntity.ID);
                            }

                        }

                        if (!string.IsNullOrEmpty(drEntity.XM) && drEntity.XM != "— —")
                        {
                            MEntity.XM = drEntity.XM;
                        }
                        if (!string.IsNullOrEmpty(drEntity.KCHMSXSE) && drEntity.KCHMSXSE != "— —")
                        {
                            MEntity.KCHMSXSE = drEntity.KCHMSXSE;
                        }
                        if (!string.IsNullOrEmpty(drEntity.MSE) && drEntity.MSE != "— —")
                        {
                            MEntity.MSE = drEntity.MSE;
                        }
                        if (!string.IsNullOrEmpty(drEntity.JXSE) && drEntity.JXSE != "— —")
                        {
                            MEntity.JXSE = drEntity.JXSE;
                        }
                        if (!string.IsNullOrEmpty(drEntity.SJKCJE) && drEntity.SJKCJE != "— —")
                        {
                            MEntity.SJKCJE = drEntity.SJKCJE;
                        }
                        if (!string.IsNullOrEmpty(drEntity.MZXSE) && drEntity.MZXSE != "— —")
                        {
                            MEntity.MZXSE = drEntity.MZXSE;
                        }

                        // This list's rows carry a different BY1 label from the first exemption
                        // list.
                        MEntity.BY1 = "免税项目明细";

                        // After the delete above, the rows are forced to Adding, so they are
                        // inserted again rather than updated against rows that no longer exist.
                        if (FinanceInitData.PeriodStatus == 1)
                        {
                            MEntity.BES = Mibeto.KJPT.Client.Server.MibetoService.BaseEntity.BaseEntityState.Adding;
                        }
                        else
                        {
                            MEntity.BES = drEntity.BES.ToProxyState();
                        }

                        rdgM_SMALL_ZZSSBJMSBMXB_MSXMMX2.Add(MEntity);
                    }

                    dic.Add("M_SMALL_ZZSSBTESTJMSBMXB_MSXMMX2", rdgM_SMALL_ZZSSBJMSBMXB_MSXMMX2);
                }

                #endregion

                // The dictionary holds from one to eight lists, depending on the flags and tax
                // type checked above.
                return dic;
            }

            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Assembles the complete save request for the current company and period. The primary key,
        /// the tax-form header, the filing record and every detail list share the key made by
        /// Common.GetApplyKey. Nothing is sent to the server here.
        /// </summary>
        public static SaveSMALLVATReportTestEntity SaveSmallReportToOracle(string txtMSE)
        {
            try
            { 
                //主表
                SB_SBZBEntity sB_SBZB = new SB_SBZBEntity();

                // The key is derived from the selected company's tax ID, the voucher type code and
                // the period end date, so the same company, form and period produce the same
                // inputs.
                sB_SBZB.ZJ = Common.GetApplyKey(App.SelectedQYXX.QYSH, FinanceInitData.VoucherTypeCode, FinanceInitData.dtSSJSRQ);

                // The voucher type code serves both as this entity's form category and, below, as
                // the record's two type codes.
                sB_SBZB.SBBLB = FinanceInitData.VoucherTypeCode;

                SB_SMALL_ZZSSBTESTBTEntity sB_SMALL_ZZSSBTESTBT = new SB_SMALL_ZZSSBTESTBTEntity();
                // CZWDBH and F_SQZB_ZJ both take the primary key, and F_SQZB_ZJ is also passed to
                // the converter. Because of this, every detail row points at this header.
                sB_SMALL_ZZSSBTESTBT.CZWDBH = sB_SBZB.ZJ;
                sB_SMALL_ZZSSBTESTBT.F_SQZB_ZJ = sB_SBZB.ZJ;
                // The company tax ID, the company name and the period start, end and fill-in dates
                // are all taken from the current selection and FinanceInitData.
                sB_SMALL_ZZSSBTESTBT.QYSBBH = App.SelectedQYXX.QYSH;
                sB_SMALL_ZZSSBTESTBT.QYSBMC = App.SelectedQYXX.QYMC;
                sB_SMALL_ZZSSBTESTBT.SKQSRQ = FinanceInitData.dtSSKSRQ;
                sB_SMALL_ZZSSBTESTBT.SKZZRQ = FinanceInitData.dtSSJSRQ;
                sB_SMALL_ZZSSBTESTBT.BBTBRQ = FinanceInitData.dtTBRQ;
                // With no logged-in user entity, the updater is recorded as the fixed name
                // "SystemManager"; otherwise it is the user's Guid.
                if (App.loginResultEntity.userEntity == null)
                {
                    sB_SMALL_ZZSSBTESTBT.GXR = "SystemManager";
                }
                else
                {
                    sB_SMALL_ZZSSBTESTBT.GXR = App.loginResultEntity.userEntity.Guid;
                }
                // The update time comes from the server clock through Common.GetServerDataTime,
                // not from the local machine.
                sB_SMALL_ZZSSBTESTBT.GXSJ = Common.GetServerDataTime();
                sB_SMALL_ZZSSBTESTBT.TBZT = FinanceInitData.TBZT;

                // The filing record reuses the same key for its own ZJ, its CZWDBH and its link to
                // the primary entity.
                SB_SBJLBEntity sB_SBJL = new SB_SBJLBEntity();
                sB_SBJL.ZJ = sB_SMALL_ZZSSBTESTBT.F_SQZB_ZJ;
                sB_SBJL.CZWDBH = sB_SMALL_ZZSSBTESTBT.F_SQZB_ZJ;
                sB_SBJL.F_SBZB_ZJ = sB_SBZB.ZJ;
                sB_SBJL.NSRDZDAH = App.SelectedQYXX.QYBZZD_1;
                sB_SBJL.NSRSBH = App.SelectedQYXX.QYSH;
                sB_SBJL.NSRMC = App.SelectedQYXX.QYMC;
                sB_SBJL.PZZLDM = FinanceInitData.VoucherTypeCode;
                sB_SBJL.SBLBDM = FinanceInitData.VoucherTypeCode;
                sB_SBJL.SSSQQ = FinanceInitData.dtSSKSRQ;
                sB_SBJL.SSSQZ = FinanceInitData.dtSSJSRQ;
                sB_SBJL.SBZT = 1;// 正常申报
                // The saver is taken from the login result's YHGLGUID field, not from the Guid
                // used for GXR above.
                sB_SBJL.BCR = App.loginResultEntity.YHGLGUID;
                sB_SBJL.BCSJ = Common.GetServerDataTime();

                // This conversion runs after the header entities exist, because it needs their
                // key. When PeriodStatus is 1 it can also delete stored rows.
                Dictionary<string, object> listDic = ReportTemplateToReportOracleEntity(sB_SMALL_ZZSSBTESTBT.F_SQZB_ZJ, txtMSE);

                SaveSMALLVATReportTestEntity save = new SaveSMALLVATReportTestEntity();
                save.sb_sbzbEntity = sB_SBZB;
                save.sb_sbtestbtEntity = sB_SMALL_ZZSSBTESTBT;
                save.sb_sbjlbEntity = sB_SBJL;
                // Each list is copied only if its key is present, and the `as` cast is followed by
                // ToArray. A key added with another list type would make the cast return null and
                // throw here.
                if (listDic.ContainsKey("M_SMALL_ZZSSBTESTZB"))
                {
                    save.listSB_SMALL_ZZSSBTESTZB =
                        (listDic["M_SMALL_ZZSSBTESTZB"] as List<SB_SMALL_ZZSSBTESTZBEntity>).ToArray();
                }

                #region 附表

                // This repeats the converter's condition. The ContainsKey checks still matter
                // because tax type "01" passes this test but adds no schedule keys.
                if (FinanceInitData.FB1Show || FinanceInitData.PeriodStatus == 1)
                {
                    if (listDic.ContainsKey("M_SMALL_ZZSSBTESTFB1MX1"))
                    {
                        // The MX1 to MX4 keys go to the KC3, JS3, KC5 and JS5 arrays, matching the
                        // grids they were read from.
                        save.listSB_SMALL_ZZSSBTESTFB1_KC3 =
                            (listDic["M_SMALL_ZZSSBTESTFB1MX1"] as List<SB_SMALL_ZZSSBTESTFB1MX1Entity>).ToArray();
                    }
                    if (listDic.ContainsKey("M_SMALL_ZZSSBTESTFB1MX2"))
                    {
                        save.listSB_SMALL_ZZSSBTESTFB1_JS3 =
                            (listDic["M_SMALL_ZZSSBTESTFB1MX2"] as List<SB_SMALL_ZZSSBTESTFB1MX2Entity>).ToArray();
                    }
                    if (listDic.ContainsKey("M_SMALL_ZZSSBTESTFB1MX3"))
                    {
                        save.listSB_SMALL_ZZSSBTESTFB1_KC5 =
                            (listDic["M_SMALL_ZZSSBTESTFB1MX3"] as List<SB_SMALL_ZZSSBTESTFB1MX3Entity>).ToArray();
                    }
                    if (listDic.ContainsKey("M_SMALL_ZZSSBTESTFB1MX4"))
                    {
                        save.listSB_SMALL_ZZSSBTESTFB1_JS5 =
                            (listDic["M_SMALL_ZZSSBTESTFB1MX4"] as List<SB_SMALL_ZZSSBTESTFB1MX4Entity>).ToArray();
                    }
                }

                #endregion 附表


                #region 减免税明细表

                // Sections whose condition is false leave their arrays unset on the returned
                // entity.
                if (FinanceInitData.JMMXBShow || FinanceInitData.PeriodStatus == 1)
                {

                    if (listDic.ContainsKey("M_SMALL_ZZSSBTESTJMSBMXB_JSXM"))
                    {
                        save.listSB_SMALL_ZZSSBTESTJMSBMXB_JSXM =
                            (listDic["M_SMALL_ZZSSBTESTJMSBMXB_JSXM"] as List<SB_SMALL_ZZSSBTESTJMSBMXB_JSXMEntity>).ToArray();
                    }

                    if (listDic.ContainsKey("M_SMALL_ZZSSBTESTJMSBMXB_MSXMMX1"))
                    {
                        save.listSB_SMALL_ZZSSBJMSBMXB_MSXMMX1 =
                            (listDic["M_SMALL_ZZSSBTESTJMSBMXB_MSXMMX1"] as List<SB_SMALL_ZZSSBJMSBMXB_MSXMMX1Entity>).ToArray();
                    }

                    // The key read here must keep the TEST spelling used when the converter adds
                    // it.
                    if (listDic.ContainsKey("M_SMALL_ZZSSBTESTJMSBMXB_MSXMMX2"))
                    {
                        save.listSB_SMALL_ZZSSBJMSBMXB_MSXMMX2 =
                            (listDic["M_SMALL_ZZSSBTESTJMSBMXB_MSXMMX2"] as List<SB_SMALL_ZZSSBJMSBMXB_MSXMMX2Entity>).ToArray();
                    }

                }
                #endregion
                // The returned entity is the kind of value SaveSMALLVATReportTestServer takes.
                return save;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
                    
        /// <summary>
        /// Sends a prepared save request and returns the number the server call yields. It also
        /// records that number in FinanceInitData.CZWDBH, which later calls of this method and the
        /// converter's delete step read.
        /// </summary>
        public static string SaveSMALLVATReportTestServer(SaveSMALLVATReportTestEntity save)
        {     

            try
            {
                string strCZWDBH = null;
                // The flag is true when no number is stored yet, as on a first save, and false
                // when an earlier save has already stored one.
                if (string.IsNullOrEmpty(FinanceInitData.CZWDBH))
                {
                    strCZWDBH = SaveSMALLVATReportTestServer(App.loginResultEntity.userEntity, save, true);
                }
                else
                {
                    strCZWDBH = SaveSMALLVATReportTestServer(App.loginResultEntity.userEntity, save, false);
                }


                // Storing the result means the next save in the same session takes the false
                // branch. It also means the converter's PeriodStatus 1 delete targets this number.
                FinanceInitData.CZWDBH = strCZWDBH;

                return strCZWDBH;
            }
            catch (Exception ex)
            {
                throw ex;
            }

        }


    }
}
