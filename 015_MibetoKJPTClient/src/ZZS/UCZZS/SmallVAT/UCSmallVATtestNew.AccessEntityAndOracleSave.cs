/*
 * Turns the rows shown in the small-scale VAT return grids into entity lists and builds a save
 * request for the server. ReportTemplateToReportAccessEntity copies each grid row into a UC_
 * entity and stores each list under its table name, skipping fields that are empty or hold the "—
 * —" placeholder. SaveSmallReportToOracle first builds a report key from the tax category and the
 * period typed into the two period text boxes. That key links the main-table entity, the header
 * entity, the record entity and every detail row. It collects the detail lists through
 * ReportTemplateToReportOracleEntity and lets tab visibility and pageStatus decide which lists go
 * into the request before calling SaveSMALLVATReportTestServer.
 */
#pragma warning disable 1591

namespace Mibeto.KJPT.Client.ZZS.UCZZS.SmallVAT {
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Windows;
    using System.Windows.Controls;
    using System.Windows.Documents;
    using System.Windows.Controls.Primitives;
    using Mibeto.KJPT;
    using Mibeto.KJPT.Client.Commons;
    using Mibeto.KJPT.ClientBLL.BLL.ZZS;
    using Mibeto.KJPT.ClientEntity;
    using Mibeto.KJPT.Client.Server;
    using Mibeto.KJPT.Client.Server.MibetoService;
    using Client.Server.CWBBService;
    /// <summary>
    /// UCSmallVATtest
    /// </summary>
    public partial class UCSmallVATtestNew : System.Windows.Controls.UserControl, System.Windows.Markup.IComponentConnector, System.Windows.Markup.IStyleConnector
    {
        /// <summary>
        /// 报表数据源转换为dictionary数据集合(生成Excel、保存数据)
        /// </summary>
        private Dictionary<string, object> ReportTemplateToReportAccessEntity(string CZWDBH)
        {
            // Set to a fresh dictionary on each call, so each table key below is added at most
            // once and Dictionary.Add never meets a duplicate key.
            Dictionary<string, object> dict;
            try
            {
                // Keys are table names and values are typed lists. A caller has to look for a key
                // before reading it, because the attachment and exemption keys appear only when
                // their tabs are visible.
                dict = new Dictionary<string, object>();

                #region 增值税小规模纳税人申报表备案转换（M_SMALL_ZZSSBTESTZB）
                // Main return table: each grid row becomes one entity, and an empty grid still
                // adds the key with an empty list.
                List<UC_SB_SMALL_ZZSSBTESTZBEntity> ucZZSSBTESTZB = new List<UC_SB_SMALL_ZZSSBTESTZBEntity>();
                foreach (var item in rdgM_SMALL_ZZSSBTESTZB.DataSource)
                {
                    UC_SB_SMALL_ZZSSBTESTZBEntity sb = new UC_SB_SMALL_ZZSSBTESTZBEntity();
                    // Every row gets the same CZWDBH passed in by the caller, which ties the
                    // detail rows to one report.
                    sb.CZWDBH = CZWDBH;
                    sb.ZJ = item.ZJ;
                    // A field is copied only when it holds a real value. For a row with BNHWJLW "—
                    // —" and BQHWJLW "1200.00", BNHWJLW keeps the value of a new entity and
                    // BQHWJLW becomes "1200.00".
                    if (!String.IsNullOrEmpty(item.BNHWJLW) && !item.BNHWJLW.Equals("— —"))
                    {
                        sb.BNHWJLW = item.BNHWJLW;
                    }
                    if (!String.IsNullOrEmpty(item.BNBDCHWXZC) && !item.BNBDCHWXZC.Equals("— —"))
                    {
                        sb.BNBDCHWXZC = item.BNBDCHWXZC;
                    }
                    if (!String.IsNullOrEmpty(item.BQHWJLW) && !item.BQHWJLW.Equals("— —"))
                    {
                        sb.BQHWJLW = item.BQHWJLW;
                    }
                    if (!String.IsNullOrEmpty(item.BQBDCHWXZC) && !item.BQBDCHWXZC.Equals("— —"))
                    {
                        sb.BQBDCHWXZC = item.BQBDCHWXZC;
                    }
                    // ID becomes CZWDXH here without conversion. When ID is null, CZWDXH keeps the
                    // value of a new entity.
                    if (item.ID != null)
                    {
                        sb.CZWDXH = item.ID;
                    }
                    if (!String.IsNullOrEmpty(item.LC) && !item.LC.Equals("— —"))
                    {
                        sb.LC = item.LC;
                    }
                    if (!String.IsNullOrEmpty(item.XM1) && !item.XM1.Equals("— —"))
                    {
                        sb.XM1 = item.XM1;
                    }
                    if (!String.IsNullOrEmpty(item.XM2) && !item.XM2.Equals("— —"))
                    {
                        sb.XM2 = item.XM2;
                    }
                    // ZJ and BES are copied with no empty or placeholder check, so whatever the
                    // grid row holds is passed on.
                    sb.BES = item.BES;
                    ucZZSSBTESTZB.Add(sb);
                }
                // Added whether or not the grid had rows, so this key is always present in the
                // result.
                dict.Add("M_SMALL_ZZSSBTESTZB", ucZZSSBTESTZB);
                #endregion

                #region 增值税小规模纳税人申报表附列资料（M_SMALL_ZZSSBTESTFB1MX1\M_SMALL_ZZSSBTESTFB1MX2\M_SMALL_ZZSSBTESTFB1MX3\M_SMALL_ZZSSBTESTFB1MX4）
                // Attachment tables are built only while the attachment tab is visible. When it is
                // hidden, none of the four FB1MX keys is in the dictionary.
                if (tiSmallVATFB.Visibility == Visibility.Visible)
                {
                    #region 附列资料(一)--4.附列资料(一)(服务、不动产和无形资产扣除项目情况)
                    //附列资料(一)--4.附列资料(一)(服务、不动产和无形资产扣除项目情况)
                    //rdgM_SMALL_ZZSSBTESTFB1_KC3
                    List<UC_SB_SMALL_ZZSSBTESTFB1MX1Entity> ucZZSSBTESTFB1_KC3 = new List<UC_SB_SMALL_ZZSSBTESTFB1MX1Entity>();
                    // Rows from the KC3 grid go into FB1MX1 entities. Beginning balance, amount
                    // for the period, deduction and ending balance are each copied only when they
                    // hold a real value.
                    foreach (var item in rdgM_SMALL_ZZSSBTESTFB1_KC3.DataSource)
                    {
                        UC_SB_SMALL_ZZSSBTESTFB1MX1Entity UC_SB_SMALL_ZZSSBTESTFB1MX1 = new UC_SB_SMALL_ZZSSBTESTFB1MX1Entity();
                        UC_SB_SMALL_ZZSSBTESTFB1MX1.CZWDBH = CZWDBH;
                        UC_SB_SMALL_ZZSSBTESTFB1MX1.ZJ = item.ZJ;
                        if (!String.IsNullOrEmpty(item.BQFSE) && !item.BQFSE.Equals("— —"))
                        {
                            UC_SB_SMALL_ZZSSBTESTFB1MX1.BQFSE = item.BQFSE;
                        }
                        if (!String.IsNullOrEmpty(item.BQKCE) && !item.BQKCE.Equals("— —"))
                        {
                            UC_SB_SMALL_ZZSSBTESTFB1MX1.BQKCE = item.BQKCE;
                        }
                        if (item.ID != null)
                        {
                            UC_SB_SMALL_ZZSSBTESTFB1MX1.CZWDXH = item.ID;
                        }
                        if (!String.IsNullOrEmpty(item.QCYE) && !item.QCYE.Equals("— —"))
                        {
                            UC_SB_SMALL_ZZSSBTESTFB1MX1.QCYE = item.QCYE;
                        }
                        if (!String.IsNullOrEmpty(item.QMYE) && !item.QMYE.Equals("— —"))
                        {
                            UC_SB_SMALL_ZZSSBTESTFB1MX1.QMYE = item.QMYE;
                        }
                        UC_SB_SMALL_ZZSSBTESTFB1MX1.BES = item.BES;
                        ucZZSSBTESTFB1_KC3.Add(UC_SB_SMALL_ZZSSBTESTFB1MX1);
                    }
                    // Stored under FB1MX1, which SaveSmallReportToOracle reads back as the KC3
                    // list.
                    dict.Add("M_SMALL_ZZSSBTESTFB1MX1", ucZZSSBTESTFB1_KC3);
                    #endregion

                    #region 附列资料(一)--4.附列资料(一)(服务、不动产和无形资产扣除项目情况) 服务、不动产和无形资产扣除项目本期实际扣除金额
                    //附列资料(一)--4.附列资料(一)(服务、不动产和无形资产扣除项目情况)
                    //M_SMALL_ZZSSBTESTFB1MX2
                    List<UC_SB_SMALL_ZZSSBTESTFB1MX2Entity> ucZZSSBTESTFB1_JS3 = new List<UC_SB_SMALL_ZZSSBTESTFB1MX2Entity>();
                    // Rows from the JS3 grid go into FB1MX2 entities. This shape differs from KC3:
                    // it has tax-inclusive and tax-exclusive sales fields in place of balances.
                    foreach (var item in rdgM_SMALL_ZZSSBTESTFB1_JS3.DataSource)
                    {
                        UC_SB_SMALL_ZZSSBTESTFB1MX2Entity UC_SB_SMALL_ZZSSBTESTFB1MX2 = new UC_SB_SMALL_ZZSSBTESTFB1MX2Entity();
                        UC_SB_SMALL_ZZSSBTESTFB1MX2.CZWDBH = CZWDBH;
                        UC_SB_SMALL_ZZSSBTESTFB1MX2.ZJ = item.ZJ;
                        if (!String.IsNullOrEmpty(item.BHSXSE) && !item.BHSXSE.Equals("— —"))
                        {
                            UC_SB_SMALL_ZZSSBTESTFB1MX2.BHSXSE = item.BHSXSE;
                        }
                        if (!String.IsNullOrEmpty(item.BQKCE) && !item.BQKCE.Equals("— —"))
                        {
                            UC_SB_SMALL_ZZSSBTESTFB1MX2.BQKCE = item.BQKCE;
                        }
                        if (!String.IsNullOrEmpty(item.HSXSE) && !item.HSXSE.Equals("— —"))
                        {
                            UC_SB_SMALL_ZZSSBTESTFB1MX2.HSXSE = item.HSXSE;
                        }
                        if (item.ID != null)
                        {
                            UC_SB_SMALL_ZZSSBTESTFB1MX2.CZWDXH = item.ID;
                        }
                        if (!String.IsNullOrEmpty(item.QBHSSR) && !item.QBHSSR.Equals("— —"))
                        {
                            UC_SB_SMALL_ZZSSBTESTFB1MX2.QBHSSR = item.QBHSSR;
                        }
                        UC_SB_SMALL_ZZSSBTESTFB1MX2.BES = item.BES;
                        ucZZSSBTESTFB1_JS3.Add(UC_SB_SMALL_ZZSSBTESTFB1MX2);
                    }
                    // Stored under FB1MX2, which maps to the JS3 list on save.
                    dict.Add("M_SMALL_ZZSSBTESTFB1MX2", ucZZSSBTESTFB1_JS3);
                    #endregion

                    #region 附列资料(一)--5.附列资料(一)(服务、不动产和无形资产扣除项目情况) 服务、不动产和无形资产扣除项目本期实际扣除金额
                    //附列资料(一)--5.附列资料(一)(服务、不动产和无形资产扣除项目情况)
                    //rdgM_SMALL_ZZSSBTESTFB1_KC5
                    List<UC_SB_SMALL_ZZSSBTESTFB1MX3Entity> ucZZSSBTESTFB1_KC5 = new List<UC_SB_SMALL_ZZSSBTESTFB1MX3Entity>();
                    // Rows from the KC5 grid use the same balance fields as KC3 but go into FB1MX3
                    // entities.
                    foreach (var item in rdgM_SMALL_ZZSSBTESTFB1_KC5.DataSource)
                    {
                        UC_SB_SMALL_ZZSSBTESTFB1MX3Entity UC_SB_SMALL_ZZSSBTESTFB1MX3 = new UC_SB_SMALL_ZZSSBTESTFB1MX3Entity();
                        UC_SB_SMALL_ZZSSBTESTFB1MX3.CZWDBH = CZWDBH;
                        UC_SB_SMALL_ZZSSBTESTFB1MX3.ZJ = item.ZJ;
                        if (!String.IsNullOrEmpty(item.BQFSE) && !item.BQFSE.Equals("— —"))
                        {
                            UC_SB_SMALL_ZZSSBTESTFB1MX3.BQFSE = item.BQFSE;
                        }
                        if (!String.IsNullOrEmpty(item.BQKCE) && !item.BQKCE.Equals("— —"))
                        {
                            UC_SB_SMALL_ZZSSBTESTFB1MX3.BQKCE = item.BQKCE;
                        }
                        if (!String.IsNullOrEmpty(item.QCYE) && !item.QCYE.Equals("— —"))
                        {
                            UC_SB_SMALL_ZZSSBTESTFB1MX3.QCYE = item.QCYE;
                        }
                        if (item.ID != null)
                        {
                            UC_SB_SMALL_ZZSSBTESTFB1MX3.CZWDXH = item.ID;
                        }
                        if (!String.IsNullOrEmpty(item.QMYE) && !item.QMYE.Equals("— —"))
                        {
                            UC_SB_SMALL_ZZSSBTESTFB1MX3.QMYE = item.QMYE;
                        }
                        UC_SB_SMALL_ZZSSBTESTFB1MX3.BES = item.BES;
                        ucZZSSBTESTFB1_KC5.Add(UC_SB_SMALL_ZZSSBTESTFB1MX3);
                    }
                    // Stored under FB1MX3, which maps to the KC5 list on save.
                    dict.Add("M_SMALL_ZZSSBTESTFB1MX3", ucZZSSBTESTFB1_KC5);
                    #endregion

                    #region 附列资料(一)--5.附列资料(一)(服务、不动产和无形资产扣除项目情况) 服务、不动产和无形资产扣除项目本期实际扣除金额
                    //附列资料(一)--5.附列资料(一)(服务、不动产和无形资产扣除项目情况)
                    //rdgM_SMALL_ZZSSBTESTFB1_JS5
                    List<UC_SB_SMALL_ZZSSBTESTFB1MX4Entity> ucZZSSBTESTFB1_JS5 = new List<UC_SB_SMALL_ZZSSBTESTFB1MX4Entity>();
                    // Rows from the JS5 grid use the same sales fields as JS3 but go into FB1MX4
                    // entities.
                    foreach (var item in rdgM_SMALL_ZZSSBTESTFB1_JS5.DataSource)
                    {
                        UC_SB_SMALL_ZZSSBTESTFB1MX4Entity UC_SB_SMALL_ZZSSBTESTFB1MX4 = new UC_SB_SMALL_ZZSSBTESTFB1MX4Entity();
                        UC_SB_SMALL_ZZSSBTESTFB1MX4.CZWDBH = CZWDBH;
                        UC_SB_SMALL_ZZSSBTESTFB1MX4.ZJ = item.ZJ;
                        if (!String.IsNullOrEmpty(item.BHSXSE) && !item.BHSXSE.Equals("— —"))
                        {
                            UC_SB_SMALL_ZZSSBTESTFB1MX4.BHSXSE = item.BHSXSE;
                        }
                        if (!String.IsNullOrEmpty(item.BQKCE) && !item.BQKCE.Equals("— —"))
                        {
                            UC_SB_SMALL_ZZSSBTESTFB1MX4.BQKCE = item.BQKCE;
                        }
                        if (!String.IsNullOrEmpty(item.HSXSE) && !item.HSXSE.Equals("— —"))
                        {
                            UC_SB_SMALL_ZZSSBTESTFB1MX4.HSXSE = item.HSXSE;
                        }
                        if (item.ID != null)
                        {
                            UC_SB_SMALL_ZZSSBTESTFB1MX4.CZWDXH = item.ID;
                        }
                        if (!String.IsNullOrEmpty(item.QBHSSR) && !item.QBHSSR.Equals("— —"))
                        {
                            UC_SB_SMALL_ZZSSBTESTFB1MX4.QBHSSR = item.QBHSSR;
                        }
                        UC_SB_SMALL_ZZSSBTESTFB1MX4.BES = item.BES;
                        ucZZSSBTESTFB1_JS5.Add(UC_SB_SMALL_ZZSSBTESTFB1MX4);
                    }
                    // Stored under FB1MX4, which maps to the JS5 list on save.
                    dict.Add("M_SMALL_ZZSSBTESTFB1MX4", ucZZSSBTESTFB1_JS5);
                    #endregion
                }
                #endregion

                #region 增值税小规模纳税人减免税明细表（M_SMALL_ZZSSBTESTJMSBMXB_JSXM\M_SMALL_ZZSSBTESTJMSBMXB_MSXMMX1\M_SMALL_ZZSSBTESTJMSBMXB_MSXMMX2）
                // All three exemption-detail tables depend on this one tab. When it is hidden, the
                // JSXM, MSXMMX1 and MSXMMX2 keys are all missing.
                if (tiSmallVATJMSMX.Visibility == Visibility.Visible)
                {
                    List<UC_SB_SMALL_ZZSSBTESTJMSBMXB_JSXMEntity> ucZZSSBTESTJMSBMXB_JSXM = new List<UC_SB_SMALL_ZZSSBTESTJMSBMXB_JSXMEntity>();//减免税项目明细
                    // Tax-reduction item rows from ExemptionDetailGrid. Code, name, line number
                    // and the balance and deduction amounts are each filtered for the placeholder.
                    foreach (var item in ExemptionDetailGrid.DataSource)
                    {
                        UC_SB_SMALL_ZZSSBTESTJMSBMXB_JSXMEntity uc_zzssbtestjmsbmxb_jsxm = new UC_SB_SMALL_ZZSSBTESTJMSBMXB_JSXMEntity();
                        uc_zzssbtestjmsbmxb_jsxm.CZWDBH = CZWDBH;
                        uc_zzssbtestjmsbmxb_jsxm.ZJ = item.ZJ;
                        if (!String.IsNullOrEmpty(item.JSXZDM) && !item.JSXZDM.Equals("— —"))
                        {
                            uc_zzssbtestjmsbmxb_jsxm.JSXZDM = item.JSXZDM;
                        }
                        if (!String.IsNullOrEmpty(item.JSXZMC) && !item.JSXZMC.Equals("— —"))
                        {
                            uc_zzssbtestjmsbmxb_jsxm.JSXZMC = item.JSXZMC;
                        }
                        if (!String.IsNullOrEmpty(item.LC) && !item.LC.Equals("— —"))
                        {
                            uc_zzssbtestjmsbmxb_jsxm.LC = item.LC;
                        }
                        if (item.ID != null)
                        {
                            // ID is narrowed to Int16 here. A value outside -32768..32767, such as
                            // 40000, makes Convert.ToInt16 throw OverflowException, which reaches
                            // the outer catch.
                            uc_zzssbtestjmsbmxb_jsxm.CZWDXH = Convert.ToInt16(item.ID);
                        }
                        if (!String.IsNullOrEmpty(item.QMYE) && !item.QMYE.Equals("— —"))
                        {
                            uc_zzssbtestjmsbmxb_jsxm.QMYE = item.QMYE;
                        }
                        if (!String.IsNullOrEmpty(item.BQFSE) && !item.BQFSE.Equals("— —"))
                        {
                            uc_zzssbtestjmsbmxb_jsxm.BQFSE = item.BQFSE;
                        }
                        if (!String.IsNullOrEmpty(item.BQYDJSE) && !item.BQYDJSE.Equals("— —"))
                        {
                            uc_zzssbtestjmsbmxb_jsxm.BQYDJSE = item.BQYDJSE;
                        }
                        if (!String.IsNullOrEmpty(item.BQSJDJSE) && !item.BQSJDJSE.Equals("— —"))
                        {
                            uc_zzssbtestjmsbmxb_jsxm.BQSJDJSE = item.BQSJDJSE;
                        }
                        if (!String.IsNullOrEmpty(item.QCYE) && !item.QCYE.Equals("— —"))
                        {
                            uc_zzssbtestjmsbmxb_jsxm.QCYE = item.QCYE;
                        }
                        uc_zzssbtestjmsbmxb_jsxm.BES = item.BES;
                        ucZZSSBTESTJMSBMXB_JSXM.Add(uc_zzssbtestjmsbmxb_jsxm);
                    }
                    // Added whenever the exemption tab is visible, even with no rows.
                    dict.Add("M_SMALL_ZZSSBTESTJMSBMXB_JSXM", ucZZSSBTESTJMSBMXB_JSXM);

                    //增加免税项目明细		2017.07.13 v4.13 增加免税项目明细任务（资源编号：15786）
                    #region 免税项目明细        
                    List<UC_SB_SMALL_ZZSSBJMSBMXB_MSXMMX1Entity> ucZZSSBJMSBMXB_MSXMMX1 = new List<UC_SB_SMALL_ZZSSBJMSBMXB_MSXMMX1Entity>();//免税项目明细        
                    foreach (var item in ExemptionGridMSXMMX1.DataSource)
                    {
                        UC_SB_SMALL_ZZSSBJMSBMXB_MSXMMX1Entity uc_zzssbtestjmsbmxb_jsxm_msxm = new UC_SB_SMALL_ZZSSBJMSBMXB_MSXMMX1Entity();
                        uc_zzssbtestjmsbmxb_jsxm_msxm.CZWDBH = CZWDBH;
                        uc_zzssbtestjmsbmxb_jsxm_msxm.ZJ = item.ZJ;
                        // The placeholder check sits inside the null check and before the
                        // conversion, because Convert.ToInt16 cannot parse "— —" and would throw
                        // FormatException.
                        if (item.ID != null)
                        {
                            if (!item.ID.Equals("— —"))
                            {
                                uc_zzssbtestjmsbmxb_jsxm_msxm.CZWDXH = Convert.ToInt16(item.ID);
                            }
                        }
                        if (!String.IsNullOrEmpty(item.MSXZDM) && !item.MSXZDM.Equals("— —"))
                        {
                            uc_zzssbtestjmsbmxb_jsxm_msxm.MSXZDM = item.MSXZDM;
                        }
                        if (!String.IsNullOrEmpty(item.MSXZMC) && !item.MSXZMC.Equals("— —"))
                        {
                            uc_zzssbtestjmsbmxb_jsxm_msxm.MSXZMC = item.MSXZMC;
                        }
                        if (!String.IsNullOrEmpty(item.KCHMSXSE) && !item.KCHMSXSE.Equals("— —"))
                        {
                            uc_zzssbtestjmsbmxb_jsxm_msxm.KCHMSXSE = item.KCHMSXSE;
                        }
                        if (!String.IsNullOrEmpty(item.LC) && !item.LC.Equals("— —"))
                        {
                            uc_zzssbtestjmsbmxb_jsxm_msxm.LC = item.LC;
                        }
                        if (!String.IsNullOrEmpty(item.MSE) && !item.MSE.Equals("— —"))
                        {
                            uc_zzssbtestjmsbmxb_jsxm_msxm.MSE = item.MSE;
                        }
                        if (!String.IsNullOrEmpty(item.JXSE) && !item.JXSE.Equals("— —"))
                        {
                            uc_zzssbtestjmsbmxb_jsxm_msxm.JXSE = item.JXSE;
                        }
                        if (!String.IsNullOrEmpty(item.SJKCJE) && !item.SJKCJE.Equals("— —"))
                        {
                            uc_zzssbtestjmsbmxb_jsxm_msxm.SJKCJE = item.SJKCJE;
                        }
                        if (!String.IsNullOrEmpty(item.MZXSE) && !item.MZXSE.Equals("— —"))
                        {
                            uc_zzssbtestjmsbmxb_jsxm_msxm.MZXSE = item.MZXSE;
                        }

                        // A fixed label marks these rows in BY1 as coming from the first exemption
                        // grid. The second grid uses a different label.
                        uc_zzssbtestjmsbmxb_jsxm_msxm.BY1 = "免税明细";
                        uc_zzssbtestjmsbmxb_jsxm_msxm.BES = item.BES;
                        ucZZSSBJMSBMXB_MSXMMX1.Add(uc_zzssbtestjmsbmxb_jsxm_msxm);
                    }
                    // The key keeps the TEST spelling even though the entity type name leaves it
                    // out. SaveSmallReportToOracle looks it up by this same string.
                    dict.Add("M_SMALL_ZZSSBTESTJMSBMXB_MSXMMX1", ucZZSSBJMSBMXB_MSXMMX1);
                    #endregion

                    #region 免税项目明细
                    List<UC_SB_SMALL_ZZSSBJMSBMXB_MSXMMX2Entity> ucZZSSBJMSBMXB_MSXMMX2 = new List<UC_SB_SMALL_ZZSSBJMSBMXB_MSXMMX2Entity>();//免税项目明细
                    foreach (var item in ExemptionGridMSXMMX2.DataSource)
                    {
                        UC_SB_SMALL_ZZSSBJMSBMXB_MSXMMX2Entity uc_zzssbtestjmsbmxb_jsxm_msxm = new UC_SB_SMALL_ZZSSBJMSBMXB_MSXMMX2Entity();
                        uc_zzssbtestjmsbmxb_jsxm_msxm.CZWDBH = CZWDBH;
                        uc_zzssbtestjmsbmxb_jsxm_msxm.ZJ = item.ZJ;
                        // Same ID handling as the first exemption grid: null and placeholder IDs
                        // leave CZWDXH unset, and any other value is converted to Int16.
                        if (item.ID != null)
                        {
                            if (!item.ID.Equals("— —"))
                            {
                                uc_zzssbtestjmsbmxb_jsxm_msxm.CZWDXH = Convert.ToInt16(item.ID);
                            }

                        }
                        // This grid has a single XM field where the first grid has a code and a
                        // name, and it has no line number.
                        if (!String.IsNullOrEmpty(item.XM) && !item.XM.Equals("— —"))
                        {
                            uc_zzssbtestjmsbmxb_jsxm_msxm.XM = item.XM;
                        }
                        if (!String.IsNullOrEmpty(item.KCHMSXSE) && !item.KCHMSXSE.Equals("— —"))
                        {
                            uc_zzssbtestjmsbmxb_jsxm_msxm.KCHMSXSE = item.KCHMSXSE;
                        }
                        if (!String.IsNullOrEmpty(item.MSE) && !item.MSE.Equals("— —"))
                        {
                            uc_zzssbtestjmsbmxb_jsxm_msxm.MSE = item.MSE;
                        }
                        if (!String.IsNullOrEmpty(item.JXSE) && !item.JXSE.Equals("— —"))
                        {
                            uc_zzssbtestjmsbmxb_jsxm_msxm.JXSE = item.JXSE;
                        }
                        if (!String.IsNullOrEmpty(item.SJKCJE) && !item.SJKCJE.Equals("— —"))
                        {
                            uc_zzssbtestjmsbmxb_jsxm_msxm.SJKCJE = item.SJKCJE;
                        }
                        if (!String.IsNullOrEmpty(item.MZXSE) && !item.MZXSE.Equals("— —"))
                        {
                            uc_zzssbtestjmsbmxb_jsxm_msxm.MZXSE = item.MZXSE;
                        }

                        // Label for the second exemption grid, so rows from the two grids differ
                        // in BY1.
                        uc_zzssbtestjmsbmxb_jsxm_msxm.BY1 = "免税项目明细";
                        uc_zzssbtestjmsbmxb_jsxm_msxm.BES = item.BES;
                        ucZZSSBJMSBMXB_MSXMMX2.Add(uc_zzssbtestjmsbmxb_jsxm_msxm);
                    }
                    // Last key. The dictionary holds 1 key when both tabs are hidden, 5 with only
                    // the attachment tab, 4 with only the exemption tab and 8 with both.
                    dict.Add("M_SMALL_ZZSSBTESTJMSBMXB_MSXMMX2", ucZZSSBJMSBMXB_MSXMMX2);
                    #endregion

                }
                #endregion

                // The dictionary is returned only after every visible grid has been converted. An
                // exception in any row stops the whole conversion.
                return dict;
            }
            catch (Exception ex)
            {
                // Any failure from a grid's DataSource, a string comparison or an Int16 conversion
                // is passed on to the caller unchanged in type.
                throw ex;
            }
        }

        #region 保存
        /// <summary>
        /// 保存报表到数据库
        /// </summary>
        public string SaveSmallReportToOracle()
        {
            // Builds the main, header and record entities, then the detail arrays, and finally
            // chooses how to call the server based on ApplyKey.
            try
            {
                SB_SBZBEntity sbsbzbentity = new SB_SBZBEntity();
                // The report key comes from the tax category and the two period boxes.
                // Convert.ToDateTime throws FormatException when either box holds text that is not
                // a date, and the save stops before anything is sent.
                sbsbzbentity.ZJ = Common.GetApplyReportKey(TaxCategoryCode, Convert.ToDateTime(this.TaxPeriodStartTextBox.Text), Convert.ToDateTime(this.TaxPeriodEndTextBox.Text));//申报表主键
                sbsbzbentity.SBBLB = TaxCategoryCode;// 申请表类型 
                // The header entity uses the same key both as its CZWDBH and as its link to the
                // main table, so detail rows keyed by CZWDBH and the main row share one value.
                SB_SMALL_ZZSSBTESTBTEntity sb_test_zzssbzbentity = new SB_SMALL_ZZSSBTESTBTEntity();
                sb_test_zzssbzbentity.CZWDBH = sbsbzbentity.ZJ;//操作员台标识
                sb_test_zzssbzbentity.F_SQZB_ZJ = sbsbzbentity.ZJ;//申请主表主键
                sb_test_zzssbzbentity.QYSBBH = App.SelectedQYXX.QYSH;//企业识别号
                sb_test_zzssbzbentity.QYSBMC = App.SelectedQYXX.QYMC;//企业名称
                // Period dates come from the PeriodStartDate and PeriodEndDate properties, not
                // from the text boxes that were parsed for the key.
                sb_test_zzssbzbentity.SKQSRQ = PeriodStartDate;//税款起始日期(纳税人applyEntity.QSSJ)
                sb_test_zzssbzbentity.SKZZRQ = PeriodEndDate;//款终止日期(纳税人applyEntity.JZRQ)
                sb_test_zzssbzbentity.BBTBRQ = FilingDate;//报表填表日期
                // Two user identifiers are written: this header takes userEntity.Guid, and the
                // record entity below takes YHGLGUID.
                sb_test_zzssbzbentity.GXR = App.loginResultEntity.userEntity.Guid;//更新人	
                // The server time is fetched here and again for the record entity's save time, so
                // the two timestamps come from separate calls.
                sb_test_zzssbzbentity.GXSJ = Common.GetServerDataTime();//更新时间
                sb_test_zzssbzbentity.TBZT = FillStatus; //填报状态(1-已发送报表 2-已保存报表) 

                // The record entity's own key, its CZWDBH and its main-table link all use the same
                // report key.
                SB_SBJLBEntity sbsbjlbentity = new SB_SBJLBEntity();
                sbsbjlbentity.ZJ = sb_test_zzssbzbentity.F_SQZB_ZJ;
                sbsbjlbentity.CZWDBH = sb_test_zzssbzbentity.F_SQZB_ZJ;
                sbsbjlbentity.F_SBZB_ZJ = sbsbzbentity.ZJ;
                sbsbjlbentity.NSRDZDAH = App.SelectedQYXX.QYBZZD_1;
                sbsbjlbentity.NSRSBH = App.SelectedQYXX.QYSH;
                sbsbjlbentity.NSRMC = App.SelectedQYXX.QYMC;
                // TaxCategoryCode fills both the voucher type code and the return type code.
                sbsbjlbentity.PZZLDM = TaxCategoryCode;
                sbsbjlbentity.SBLBDM = TaxCategoryCode;
                sbsbjlbentity.SSSQQ = PeriodStartDate;
                sbsbjlbentity.SSSQZ = PeriodEndDate;
                // A new record is always written with status 1, which the inline note lists as
                // valid.
                sbsbjlbentity.SBZT = 1;//(1-有效 -1无效 2已申报 	3已缴款 4退回审核）
                sbsbjlbentity.BCR = App.loginResultEntity.YHGLGUID;//保存人(当前用户)
                sbsbjlbentity.BCSJ = Common.GetServerDataTime();//保存时间(用时间格式类型)

                // The detail lists come from the Oracle variant, not from
                // ReportTemplateToReportAccessEntity. Each value must be a List of the matching
                // SB_ entity type, because otherwise the as cast gives null and ToArray throws
                // ArgumentNullException.
                Dictionary<string, object> dict = this.ReportTemplateToReportOracleEntity(sb_test_zzssbzbentity.F_SQZB_ZJ);

                SaveSMALLVATReportTestEntity _entity = new SaveSMALLVATReportTestEntity();
                _entity.sb_sbzbEntity = sbsbzbentity;
                _entity.sb_sbtestbtEntity = sb_test_zzssbzbentity;
                _entity.sb_sbjlbEntity = sbsbjlbentity;

                // Main-table rows are attached whenever the key is present, with no tab condition.
                if (dict.ContainsKey("M_SMALL_ZZSSBTESTZB"))
                {
                    _entity.listSB_SMALL_ZZSSBTESTZB = (dict["M_SMALL_ZZSSBTESTZB"] as List<SB_SMALL_ZZSSBTESTZBEntity>).ToArray();
                }
                // Attachment arrays are attached when their tab is visible or pageStatus is 1.
                // With the tab hidden, they are attached only if the dictionary still has the
                // keys, and otherwise they stay unset.
                if (tiSmallVATFB.Visibility == Visibility.Visible || pageStatus == 1)
                {

                    if (dict.ContainsKey("M_SMALL_ZZSSBTESTFB1MX1"))
                    {
                        _entity.listSB_SMALL_ZZSSBTESTFB1_KC3 = (dict["M_SMALL_ZZSSBTESTFB1MX1"] as List<SB_SMALL_ZZSSBTESTFB1MX1Entity>).ToArray();
                    }
                    if (dict.ContainsKey("M_SMALL_ZZSSBTESTFB1MX2"))
                    {
                        _entity.listSB_SMALL_ZZSSBTESTFB1_JS3 = (dict["M_SMALL_ZZSSBTESTFB1MX2"] as List<SB_SMALL_ZZSSBTESTFB1MX2Entity>).ToArray();
                    }
                    if (dict.ContainsKey("M_SMALL_ZZSSBTESTFB1MX3"))
                    {
                        _entity.listSB_SMALL_ZZSSBTESTFB1_KC5 = (dict["M_SMALL_ZZSSBTESTFB1MX3"] as List<SB_SMALL_ZZSSBTESTFB1MX3Entity>).ToArray();
                    }
                    if (dict.ContainsKey("M_SMALL_ZZSSBTESTFB1MX4"))
                    {
                        _entity.listSB_SMALL_ZZSSBTESTFB1_JS5 = (dict["M_SMALL_ZZSSBTESTFB1MX4"] as List<SB_SMALL_ZZSSBTESTFB1MX4Entity>).ToArray();
                    }
                }
                // Exemption arrays follow the same rule with the exemption tab: tab visible or
                // pageStatus 1, and in each case only if the key exists.
                if (tiSmallVATJMSMX.Visibility == Visibility.Visible || pageStatus == 1)
                {

                    if (dict.ContainsKey("M_SMALL_ZZSSBTESTJMSBMXB_JSXM"))
                    {
                        _entity.listSB_SMALL_ZZSSBTESTJMSBMXB_JSXM = (dict["M_SMALL_ZZSSBTESTJMSBMXB_JSXM"] as List<SB_SMALL_ZZSSBTESTJMSBMXB_JSXMEntity>).ToArray();
                    }
                    if (dict.ContainsKey("M_SMALL_ZZSSBTESTJMSBMXB_MSXMMX1"))
                    {
                        _entity.listSB_SMALL_ZZSSBJMSBMXB_MSXMMX1 = (dict["M_SMALL_ZZSSBTESTJMSBMXB_MSXMMX1"] as List<SB_SMALL_ZZSSBJMSBMXB_MSXMMX1Entity>).ToArray();
                    }
                    if (dict.ContainsKey("M_SMALL_ZZSSBTESTJMSBMXB_MSXMMX2"))
                    {
                        _entity.listSB_SMALL_ZZSSBJMSBMXB_MSXMMX2 = (dict["M_SMALL_ZZSSBTESTJMSBMXB_MSXMMX2"] as List<SB_SMALL_ZZSSBJMSBMXB_MSXMMX2Entity>).ToArray();
                    }
                }
                // The ZNSB list is sent only when both conditions hold: pageStatus is 1 and its
                // tab is visible. Otherwise listSB_SMALL_ZNSB is never assigned.
                if (pageStatus == 1 && tiSmallZNBS.Visibility == Visibility.Visible)
                {
                    // Built by SaveZNSB, using the same report key as every other table.
                    List<SB_SMALL_ZNSBEntity> uc_znsblist = SaveZNSB(sb_test_zzssbzbentity.F_SQZB_ZJ);
                    // A null result from SaveZNSB becomes a null array instead of an empty one.
                    if (uc_znsblist != null)
                    {
                        _entity.listSB_SMALL_ZNSB = uc_znsblist.ToArray();
                    }
                    else
                    {
                        _entity.listSB_SMALL_ZNSB = null;
                    }
                }
                //保存报表
                string pzh = null;
                // An empty or null ApplyKey selects the call with true, and that call's return
                // value is dropped. A non-empty ApplyKey selects the call with false and keeps its
                // result.
                if (string.IsNullOrEmpty(ApplyKey))
                {
                    // The return value is not kept on this path, so pzh stays null.
                    SaveSMALLVATReportTestServer(App.loginResultEntity.userEntity, _entity, true);
                }
                else
                {

                    // Only on this path does the server's result reach the caller.
                    pzh = SaveSMALLVATReportTestServer(App.loginResultEntity.userEntity, _entity, false);
                }

                // Gives null when ApplyKey was empty, and otherwise the string from
                // SaveSMALLVATReportTestServer.
                return pzh;
            }
            catch (Exception ex)
            {
                // Date parsing, key building, conversion and server errors all reach the caller
                // from here, and nothing is retried or rolled back in this method.
                throw ex;
            }
        }
        #endregion
    }
}
