/*
 * Saves the small-scale VAT test report to Access, to Oracle through a server call, or to both,
 * depending on the storage location configured for this report, while a loading window is shown.
 * SaveSmallReport chooses the route. In the combined route the Oracle save runs first, and the
 * string it returns becomes the key passed to the Access save. A non-empty result switches every
 * grid row whose state isn't None to Updated and is kept in OperatorSiteCode, which both save
 * paths also write. ReportTemplateToReportAccessEntity copies grid rows into entity lists keyed by
 * table name, skipping blank and "— —" cells and leaving out tables whose tabs are hidden.
 */
namespace Mibeto.KJPT.Client.ZZS.UCZZS.SmallVAT
{
    using Mibeto.KJPT.Client.Commons;
    using Mibeto.KJPT.Client.Server.MibetoService;
    using Mibeto.KJPT.Client.ZZS.CommonHelp;
    using Mibeto.KJPT.ClientEntity;
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Windows;
    using System.Windows.Controls;
    using System.Windows.Media.Animation;
    using FabTab;

    public partial class Test : UserControl
    {
        /// <summary>
        /// Returns the key string produced by the save. It returns null when the save gave a null
        /// or empty result, or when the configured location matched none of the three cases. Any
        /// exception closes the loading window and is rethrown to the caller.
        /// </summary>
        private string SaveSmallReport()
        {
            try
            {
                // The window is created and shown before the storage lookup and the saves. That
                // way every exit below, including the catch, has a window to close.
                ldwindow = new LoadlingWindow("正在保存报表，请稍候….") { Topmost = true };
                ldwindow.Show();
                string result = null;
                // The lookup uses the Dictionary indexer, so a missing key throws and ends up in
                // the catch. The value is nullable; the next line turns a null into 0.
                int? iLocation = App.dStorageLocation["Mibeto.KJPT.Client.ZZS.UCZZS.SmallVAT.UCSmallVATtest"];
                // A location that equals none of the three cases leaves result null, so the method
                // returns null without saving anything.
                switch (iLocation.GetValueOrDefault())//存储方式
                {
                    case (int)DataStorageLocation.Access://Access存储现报表
                        // Access-only storage has no Oracle key, so null is passed as the key for
                        // the Access save.
                        result = this.SaveSmallReportToAccess(null);
                        break;
                    case (int)DataStorageLocation.Oracle://Oracle存储现报表
                        result = this.SaveSmallReportToOracle();
                        break;
                    // Oracle goes first because its returned string is the key the Access copy is
                    // stored under. If Oracle returns null or empty, or the page is in the YWCSB
                    // state, the Access step is skipped and result stays the Oracle result.
                    case (int)DataStorageLocation.OracleAndAccess:
                        result = this.SaveSmallReportToOracle();
                        if (!string.IsNullOrEmpty(result) && pageStatus != (int)DataStorageState.YWCSB)
                        {
                            result = this.SaveSmallReportToAccess(result);
                        }
                        break;
                }
                // A null result and an empty result are handled the same way. Both end in null
                // here, with no row states changed and OperatorSiteCode not set by this method.
                if (!string.IsNullOrEmpty(result))
                {
                    // After a successful save, rows carrying any state other than None are
                    // rewritten to Updated, and rows at None stay None. The main grid is walked
                    // without a null check, so it must exist whenever a save succeeds.
                    foreach (var item in this.rdgM_SMALL_ZZSSBTESTZB.DataSource)
                    {
                        if (item.BES != BaseEntity.BaseEntityState.None)
                            item.BES = BaseEntity.BaseEntityState.Updated;
                    }
                    // Each remaining grid is walked only when it isn't null, and the same rule is
                    // applied to each one's rows.
                    if (rdgM_SMALL_ZZSSBTESTFB1_KC3 != null)
                    {
                        foreach (var item in this.rdgM_SMALL_ZZSSBTESTFB1_KC3.DataSource)
                        {
                            if (item.BES != BaseEntity.BaseEntityState.None)
                                item.BES = BaseEntity.BaseEntityState.Updated;
                        }
                    }
                    if (rdgM_SMALL_ZZSSBTESTFB1_JS3 != null)
                    {
                        foreach (var item in this.rdgM_SMALL_ZZSSBTESTFB1_JS3.DataSource)
                        {
                            if (item.BES != BaseEntity.BaseEntityState.None)
                                item.BES = BaseEntity.BaseEntityState.Updated;
                        }
                    }
                    if (rdgM_SMALL_ZZSSBTESTFB1_KC5 != null)
                    {
                        foreach (var item in this.rdgM_SMALL_ZZSSBTESTFB1_KC5.DataSource)
                        {
                            if (item.BES != BaseEntity.BaseEntityState.None)
                                item.BES = BaseEntity.BaseEntityState.Updated;
                        }
                    }
                    if (rdgM_SMALL_ZZSSBTESTFB1_JS5 != null)
                    {
                        foreach (var item in this.rdgM_SMALL_ZZSSBTESTFB1_JS5.DataSource)
                        {
                            if (item.BES != BaseEntity.BaseEntityState.None)
                                item.BES = BaseEntity.BaseEntityState.Updated;
                        }
                    }
                    if (deductionItemGrid != null)
                    {
                        foreach (var item in this.deductionItemGrid.DataSource)
                        {
                            if (item.BES != BaseEntity.BaseEntityState.None)
                                item.BES = BaseEntity.BaseEntityState.Updated;
                        }
                    }
                    if (exemptionItemGrid != null)
                    {
                        foreach (var item in this.exemptionItemGrid.DataSource)
                        {
                            if (item.BES != BaseEntity.BaseEntityState.None)
                                item.BES = BaseEntity.BaseEntityState.Updated;
                        }
                    }
                    if (exemptionTaxGridB != null)
                    {
                        foreach (var item in this.exemptionTaxGridB.DataSource)
                        {
                            if (item.BES != BaseEntity.BaseEntityState.None)
                                item.BES = BaseEntity.BaseEntityState.Updated;
                        }
                    }
                    if (reportGridZnsbJsItems != null)
                    {
                        foreach (var item in this.reportGridZnsbJsItems.DataSource)
                        {
                            if (item.BES != BaseEntity.BaseEntityState.None)
                                item.BES = BaseEntity.BaseEntityState.Updated;
                        }
                    }
                    if (reportGridZnsbMsItems != null)
                    {
                        foreach (var item in this.reportGridZnsbMsItems.DataSource)
                        {
                            if (item.BES != BaseEntity.BaseEntityState.None)
                                item.BES = BaseEntity.BaseEntityState.Updated;
                        }
                    }
                    // OperatorSiteCode ends up holding the same string the caller receives.
                    this.OperatorSiteCode = result;
                    ldwindow.Close();
                    return result;
                }
                else
                {
                    // On an empty result the window still has to be closed before returning, or it
                    // would stay on top of the page.
                    ldwindow.Close();
                    return null;
                }
            }
            catch (Exception ex)
            {
                // Failures from the lookup, either save, or the row loops all land here. The
                // window is closed before the exception is rethrown.
                ldwindow.Close();
                throw ex;
            }
        }

        /// <summary>
        /// Hands the Oracle key and the storage location to the shared helper. The key is null when
        /// Access is the only store. The location is read again from the same setting used by
        /// SaveSmallReport. The helper's result is stored in OperatorSiteCode and returned.
        /// </summary>
        private string SaveSmallReportToAccess(string oracleCZWDBH)
        {
            try
            {
                int? iLocation = App.dStorageLocation["Mibeto.KJPT.Client.ZZS.UCZZS.SmallVAT.UCSmallVATtest"];
                this.OperatorSiteCode = CommonSmallHelper.SaveSmallReportToAccess(oracleCZWDBH, iLocation);

                return this.OperatorSiteCode;
            }
            catch (Exception)
            {
                // Rethrows unchanged so SaveSmallReport's catch can close the loading window.
                throw;
            }

        }

        /// <summary>
        /// Builds a map from table name to a list of new entities, one entity per grid row. Each
        /// entity is stamped with the given CZWDBH and carries the row's ZJ and BES. Text cells
        /// that are null, empty or the placeholder "— —" are not copied, so the entity keeps its
        /// default for that field. For example, a row with BNHWJLW "350.00" and BQHWJLW "— —"
        /// yields an entity with BNHWJLW "350.00" and BQHWJLW left unset.
        /// </summary>
        private Dictionary<string, object> ReportTemplateToReportAccessEntity(string CZWDBH)
        {
            try
            {
                Dictionary<string, object> dict = new Dictionary<string, object>();

                #region 小规模增值税纳税申报表（适用于小规模纳税人测试版本）主表
                List<UC_SB_SMALL_ZZSSBTESTZBEntity> UC_SB_SMALL_ZZSSBTESTZB = new List<UC_SB_SMALL_ZZSSBTESTZBEntity>();
                foreach (var item in rdgM_SMALL_ZZSSBTESTZB.DataSource)
                {
                    UC_SB_SMALL_ZZSSBTESTZBEntity entity = new UC_SB_SMALL_ZZSSBTESTZBEntity();
                    entity.CZWDBH = CZWDBH;
                    entity.ZJ = item.ZJ;
                    if (!string.IsNullOrEmpty(item.BNHWJLW) && !item.BNHWJLW.Equals("— —"))
                        entity.BNHWJLW = item.BNHWJLW;

                    if (!string.IsNullOrEmpty(item.BNBDCHWXZC) && !item.BNBDCHWXZC.Equals("— —"))
                        entity.BNBDCHWXZC = item.BNBDCHWXZC;

                    if (!string.IsNullOrEmpty(item.BQHWJLW) && !item.BQHWJLW.Equals("— —"))
                        entity.BQHWJLW = item.BQHWJLW;

                    if (!string.IsNullOrEmpty(item.BQBDCHWXZC) && !item.BQBDCHWXZC.Equals("— —"))
                        entity.BQBDCHWXZC = item.BQBDCHWXZC;

                    // CZWDXH is copied whenever the row has an ID. Unlike the text cells, no
                    // placeholder check is made on it in this table.
                    if (item.ID != null)
                        entity.CZWDXH = item.ID;

                    if (!string.IsNullOrEmpty(item.LC) && !item.LC.Equals("— —"))
                        entity.LC = item.LC;

                    if (!string.IsNullOrEmpty(item.XM1) && !item.XM1.Equals("— —"))
                        entity.XM1 = item.XM1;

                    if (!string.IsNullOrEmpty(item.XM2) && !item.XM2.Equals("— —"))
                        entity.XM2 = item.XM2;

                    // BES is copied as-is, so each entity keeps the row's current state, including
                    // None.
                    entity.BES = item.BES;

                    UC_SB_SMALL_ZZSSBTESTZB.Add(entity);
                }
                // Each table name is added exactly once, so Dictionary.Add never meets a duplicate
                // key in this method.
                dict.Add("M_SMALL_ZZSSBTESTZB", UC_SB_SMALL_ZZSSBTESTZB);
                #endregion

                // The four attachment tables are included only while their tab is visible. A
                // hidden tab leaves their keys out of the map entirely, rather than adding empty
                // lists.
                if (tiSmallVATFB.Visibility == Visibility.Visible)
                {
                    #region 附表1   增值税纳税申报表（小规模纳税人适用）附列资料     附表一：不动产和其他个人出租不动产按照取得的租金减去增值税额后的余额
                    // KC3 grid rows become MX1 entities, JS3 become MX2, KC5 become MX3 and JS5
                    // become MX4. The KC grids carry QCYE, BQFSE, BQKCE and QMYE; the JS grids
                    // carry BHSXSE, BQKCE, HSXSE and QBHSSR.
                    List<UC_SB_SMALL_ZZSSBTESTFB1MX1Entity> UC_SB_SMALL_ZZSSBTESTFB1MX1 = new List<UC_SB_SMALL_ZZSSBTESTFB1MX1Entity>();
                    foreach (var item in rdgM_SMALL_ZZSSBTESTFB1_KC3.DataSource)
                    {
                        UC_SB_SMALL_ZZSSBTESTFB1MX1Entity entity = new UC_SB_SMALL_ZZSSBTESTFB1MX1Entity();
                        entity.CZWDBH = CZWDBH;
                        entity.ZJ = item.ZJ;

                        if (!string.IsNullOrEmpty(item.BQFSE) && !item.BQFSE.Equals("— —"))
                            entity.BQFSE = item.BQFSE;

                        if (!string.IsNullOrEmpty(item.BQKCE) && !item.BQKCE.Equals("— —"))
                            entity.BQKCE = item.BQKCE;

                        if (item.ID != null)
                            entity.CZWDXH = item.ID;

                        if (!string.IsNullOrEmpty(item.QCYE) && !item.QCYE.Equals("— —"))
                            entity.QCYE = item.QCYE;

                        if (!string.IsNullOrEmpty(item.QMYE) && !item.QMYE.Equals("— —"))
                            entity.QMYE = item.QMYE;

                        entity.BES = item.BES;

                        UC_SB_SMALL_ZZSSBTESTFB1MX1.Add(entity);
                    }
                    dict.Add("M_SMALL_ZZSSBTESTFB1MX1", UC_SB_SMALL_ZZSSBTESTFB1MX1);
                    #endregion

                    #region 附表1   增值税纳税申报表（小规模纳税人适用）附列资料    附表一：不动产和其他个人出租不动产按照取得的租金减去增值税额后的余额
                    List<UC_SB_SMALL_ZZSSBTESTFB1MX2Entity> UC_SB_SMALL_ZZSSBTESTFB1MX2 = new List<UC_SB_SMALL_ZZSSBTESTFB1MX2Entity>();
                    foreach (var item in rdgM_SMALL_ZZSSBTESTFB1_JS3.DataSource)
                    {
                        UC_SB_SMALL_ZZSSBTESTFB1MX2Entity entity = new UC_SB_SMALL_ZZSSBTESTFB1MX2Entity();
                        entity.CZWDBH = CZWDBH;
                        entity.ZJ = item.ZJ;

                        if (!string.IsNullOrEmpty(item.BHSXSE) && !item.BHSXSE.Equals("— —"))
                            entity.BHSXSE = item.BHSXSE;

                        if (!string.IsNullOrEmpty(item.BQKCE) && !item.BQKCE.Equals("— —"))
                            entity.BQKCE = item.BQKCE;

                        if (!string.IsNullOrEmpty(item.HSXSE) && !item.HSXSE.Equals("— —"))
                            entity.HSXSE = item.HSXSE;

                        if (item.ID != null)
                            entity.CZWDXH = item.ID;

                        if (!string.IsNullOrEmpty(item.QBHSSR) && !item.QBHSSR.Equals("— —"))
                            entity.QBHSSR = item.QBHSSR;

                        entity.BES = item.BES;

                        UC_SB_SMALL_ZZSSBTESTFB1MX2.Add(entity);
                    }
                    dict.Add("M_SMALL_ZZSSBTESTFB1MX2", UC_SB_SMALL_ZZSSBTESTFB1MX2);
                    #endregion

                    #region 附表2   增值税纳税申报表（小规模纳税人适用）附列资料     附表二：个人出租住房按照5%的征收率减按1.5%计算应纳税额
                    List<UC_SB_SMALL_ZZSSBTESTFB1MX3Entity> UC_SB_SMALL_ZZSSBTESTFB1MX3 = new List<UC_SB_SMALL_ZZSSBTESTFB1MX3Entity>();
                    foreach (var item in rdgM_SMALL_ZZSSBTESTFB1_KC5.DataSource)
                    {
                        UC_SB_SMALL_ZZSSBTESTFB1MX3Entity entity = new UC_SB_SMALL_ZZSSBTESTFB1MX3Entity();
                        entity.CZWDBH = CZWDBH;
                        entity.ZJ = item.ZJ;

                        if (!string.IsNullOrEmpty(item.BQFSE) && !item.BQFSE.Equals("— —"))
                            entity.BQFSE = item.BQFSE;

                        if (!string.IsNullOrEmpty(item.BQKCE) && !item.BQKCE.Equals("— —"))
                            entity.BQKCE = item.BQKCE;

                        if (!string.IsNullOrEmpty(item.QCYE) && !item.QCYE.Equals("— —"))
                            entity.QCYE = item.QCYE;

                        if (item.ID != null)
                            entity.CZWDXH = item.ID;

                        if (!string.IsNullOrEmpty(item.QMYE) && !item.QMYE.Equals("— —"))
                            entity.QMYE = item.QMYE;

                        entity.BES = item.BES;

                        UC_SB_SMALL_ZZSSBTESTFB1MX3.Add(entity);
                    }
                    dict.Add("M_SMALL_ZZSSBTESTFB1MX3", UC_SB_SMALL_ZZSSBTESTFB1MX3);
                    #endregion

                    #region 附表2   增值税纳税申报表（小规模纳税人适用）附列资料   附表二：个人出租住房按照5%的征收率减按1.5%计算应纳税额
                    List<UC_SB_SMALL_ZZSSBTESTFB1MX4Entity> UC_SB_SMALL_ZZSSBTESTFB1MX4 = new List<UC_SB_SMALL_ZZSSBTESTFB1MX4Entity>();
                    foreach (var item in rdgM_SMALL_ZZSSBTESTFB1_JS5.DataSource)
                    {
                        UC_SB_SMALL_ZZSSBTESTFB1MX4Entity entity = new UC_SB_SMALL_ZZSSBTESTFB1MX4Entity();
                        entity.CZWDBH = CZWDBH;
                        entity.ZJ = item.ZJ;

                        if (!string.IsNullOrEmpty(item.BHSXSE) && !item.BHSXSE.Equals("— —"))
                            entity.BHSXSE = item.BHSXSE;

                        if (!string.IsNullOrEmpty(item.BQKCE) && !item.BQKCE.Equals("— —"))
                            entity.BQKCE = item.BQKCE;

                        if (!string.IsNullOrEmpty(item.HSXSE) && !item.HSXSE.Equals("— —"))
                            entity.HSXSE = item.HSXSE;

                        if (item.ID != null)
                            entity.CZWDXH = item.ID;

                        if (!string.IsNullOrEmpty(item.QBHSSR) && !item.QBHSSR.Equals("— —"))
                            entity.QBHSSR = item.QBHSSR;

                        entity.BES = item.BES;

                        UC_SB_SMALL_ZZSSBTESTFB1MX4.Add(entity);
                    }
                    dict.Add("M_SMALL_ZZSSBTESTFB1MX4", UC_SB_SMALL_ZZSSBTESTFB1MX4);
                    #endregion
                }

                // The deduction table and the two exemption tables are added only while their tab
                // is visible. Their grids are used without null checks, so a null grid here would
                // throw out of the method.
                if (tiSmallVATJMSMX.Visibility == Visibility.Visible)
                {
                    #region 减免税申报明细表
                    // Rows of deductionItemGrid become JSXM entities, with the same skip rule for
                    // blank and placeholder cells.
                    List<UC_SB_SMALL_ZZSSBTESTJMSBMXB_JSXMEntity> UC_SB_SMALL_ZZSSBTESTJMSBMXB_JSXM = new List<UC_SB_SMALL_ZZSSBTESTJMSBMXB_JSXMEntity>();
                    foreach (var item in deductionItemGrid.DataSource)
                    {
                        UC_SB_SMALL_ZZSSBTESTJMSBMXB_JSXMEntity entity = new UC_SB_SMALL_ZZSSBTESTJMSBMXB_JSXMEntity();
                        entity.CZWDBH = CZWDBH;
                        entity.ZJ = item.ZJ;

                        if (!string.IsNullOrEmpty(item.JSXZDM)&&!item.JSXZDM.Equals("— —"))
                            entity.JSXZDM = item.JSXZDM;

                        if (!string.IsNullOrEmpty(item.JSXZMC) && !item.JSXZMC.Equals("— —"))
                            entity.JSXZMC = item.JSXZMC;

                        if (!string.IsNullOrEmpty(item.LC) && !item.LC.Equals("— —"))
                            entity.LC = item.LC;

                        // Convert.ToInt16 throws when the ID can't be read as a number from -32768
                        // to 32767, and that exception leaves this method through the catch below.
                        if (item.ID != null)
                            entity.CZWDXH = Convert.ToInt16(item.ID);

                        if (!string.IsNullOrEmpty(item.QMYE) && !item.QMYE.Equals("— —"))
                            entity.QMYE = item.QMYE;

                        if (!string.IsNullOrEmpty(item.BQFSE) && !item.BQFSE.Equals("— —"))
                            entity.BQFSE = item.BQFSE;

                        if (!string.IsNullOrEmpty(item.BQYDJSE)&&!item.BQYDJSE.Equals("— —"))
                            entity.BQYDJSE = item.BQYDJSE;

                        if (!string.IsNullOrEmpty(item.BQSJDJSE) && !item.BQSJDJSE.Equals("— —"))
                            entity.BQSJDJSE = item.BQSJDJSE;

                        if (!string.IsNullOrEmpty(item.QCYE) && !item.QCYE.Equals("— —"))
                            entity.QCYE = item.QCYE;

                        entity.BES = item.BES;

                        UC_SB_SMALL_ZZSSBTESTJMSBMXB_JSXM.Add(entity);
                    }
                    dict.Add("M_SMALL_ZZSSBTESTJMSBMXB_JSXM", UC_SB_SMALL_ZZSSBTESTJMSBMXB_JSXM);


                    // Rows of exemptionItemGrid become MSXMMX1 entities.
                    List<UC_SB_SMALL_ZZSSBJMSBMXB_MSXMMX1Entity> UC_SB_SMALL_ZZSSBTESTJMSBMXB_MSXMMX1 = new List<UC_SB_SMALL_ZZSSBJMSBMXB_MSXMMX1Entity>();
                    foreach (var item in exemptionItemGrid.DataSource)
                    {
                        UC_SB_SMALL_ZZSSBJMSBMXB_MSXMMX1Entity entity = new UC_SB_SMALL_ZZSSBJMSBMXB_MSXMMX1Entity();
                        entity.CZWDBH = CZWDBH;
                        entity.ZJ = item.ZJ;
                        // Here an ID equal to the placeholder is skipped before conversion, so a
                        // "— —" row keeps its default CZWDXH instead of throwing. Any other
                        // non-numeric ID still throws.
                        if (item.ID != null)
                        {
                            if (!item.ID.Equals("— —"))
                            { entity.CZWDXH = Convert.ToInt16(item.ID); }
                        }



                        if (!string.IsNullOrEmpty(item.MSXZDM) && !item.MSXZDM.Equals("— —"))
                            entity.MSXZDM = item.MSXZDM;

                        if (!string.IsNullOrEmpty(item.MSXZMC) && !item.MSXZMC.Equals("— —"))
                            entity.MSXZMC = item.MSXZMC;

                        if (!string.IsNullOrEmpty(item.KCHMSXSE) && !item.KCHMSXSE.Equals("— —"))
                            entity.KCHMSXSE = item.KCHMSXSE;

                        if (!string.IsNullOrEmpty(item.LC) && !item.LC.Equals("— —"))
                            entity.LC = item.LC;

                        if (!string.IsNullOrEmpty(item.MSE) && !item.MSE.Equals("— —"))
                            entity.MSE = item.MSE;

                        if (!string.IsNullOrEmpty(item.JXSE) && !item.JXSE.Equals("— —"))
                            entity.JXSE = item.JXSE;

                        if (!string.IsNullOrEmpty(item.SJKCJE) && !item.SJKCJE.Equals("— —"))
                            entity.SJKCJE = item.SJKCJE;

                        if (!string.IsNullOrEmpty(item.MZXSE) && !item.MZXSE.Equals("— —"))
                            entity.MZXSE = item.MZXSE;

                        // Every MSXMMX1 entity gets this fixed BY1 tag. The MSXMMX2 entities below
                        // get a different one, so the two exemption lists can be told apart by
                        // BY1.
                        entity.BY1 = "免税明细";

                        entity.BES = item.BES;

                        UC_SB_SMALL_ZZSSBTESTJMSBMXB_MSXMMX1.Add(entity);
                    }
                    dict.Add("M_SMALL_ZZSSBTESTJMSBMXB_MSXMMX1", UC_SB_SMALL_ZZSSBTESTJMSBMXB_MSXMMX1);


                    // Rows of exemptionTaxGridB become MSXMMX2 entities. They use XM where the
                    // list above uses the MSXZDM, MSXZMC and LC cells.
                    List<UC_SB_SMALL_ZZSSBJMSBMXB_MSXMMX2Entity> UC_SB_SMALL_ZZSSBTESTJMSBMXB_MSXMMX2 = new List<UC_SB_SMALL_ZZSSBJMSBMXB_MSXMMX2Entity>();
                    foreach (var item in exemptionTaxGridB.DataSource)
                    {
                        UC_SB_SMALL_ZZSSBJMSBMXB_MSXMMX2Entity entity = new UC_SB_SMALL_ZZSSBJMSBMXB_MSXMMX2Entity();
                        entity.CZWDBH = CZWDBH;
                        entity.ZJ = item.ZJ;
                        // Uses the same placeholder skip before the Int16 conversion as the
                        // exemption list above.
                        if (item.ID != null)
                        {
                            if (!item.ID.Equals("— —"))
                            { entity.CZWDXH = Convert.ToInt16(item.ID); }
                        }


                        if (!string.IsNullOrEmpty(item.XM) && !item.XM.Equals("— —"))
                            entity.XM = item.XM;

                        if (!string.IsNullOrEmpty(item.KCHMSXSE) && !item.KCHMSXSE.Equals("— —"))
                            entity.KCHMSXSE = item.KCHMSXSE;

                        if (!string.IsNullOrEmpty(item.MSE) && !item.MSE.Equals("— —"))
                            entity.MSE = item.MSE;

                        if (!string.IsNullOrEmpty(item.JXSE) && !item.JXSE.Equals("— —"))
                            entity.JXSE = item.JXSE;

                        if (!string.IsNullOrEmpty(item.SJKCJE) && !item.SJKCJE.Equals("— —"))
                            entity.SJKCJE = item.SJKCJE;

                        if (!string.IsNullOrEmpty(item.MZXSE) && !item.MZXSE.Equals("— —"))
                            entity.MZXSE = item.MZXSE;

                        entity.BY1 = "免税项目明细";

                        entity.BES = item.BES;

                        UC_SB_SMALL_ZZSSBTESTJMSBMXB_MSXMMX2.Add(entity);
                    }
                    dict.Add("M_SMALL_ZZSSBTESTJMSBMXB_MSXMMX2", UC_SB_SMALL_ZZSSBTESTJMSBMXB_MSXMMX2);
                    #endregion
                }

                // The map always holds the main table. It holds four more keys when the attachment
                // tab is visible and three more when the reduction tab is visible.
                return dict;
            }
            catch (Exception ex)
            {
                // Rethrows any failure, such as a conversion error from an ID or a null grid, to
                // the caller.
                throw ex;
            }
        }

        /// <summary>
        /// Has the shared helper build the save entity from txtMSE's text, optionally attaches ZNSB
        /// rows, then sends the entity to the server. It returns the server's string, which
        /// SaveSmallReport uses as the key for the Access copy in the combined route.
        /// </summary>
        public string SaveSmallReportToOracle()
        {
            try
            {
                SaveSMALLVATReportTestEntity entity = Mibeto.KJPT.Client.ZZS.CommonHelp.CommonSmallHelper.SaveSmallReportToOracle(txtMSE.Text);
                // ZNSB rows are attached only when the page is in the YWCSB state and their tab is
                // visible. They are built from the header's F_SQZB_ZJ value. In that same state,
                // SaveSmallReport skips the Access copy in the combined route.
                if (pageStatus == (int)DataStorageState.YWCSB && tiSmallZNBS.Visibility == Visibility.Visible)
                {
                    List<SB_SMALL_ZNSBEntity> listSB_SMALL_ZNSB = SaveZNSB(entity.sb_sbtestbtEntity.F_SQZB_ZJ);
                    if (listSB_SMALL_ZNSB != null)
                    {
                        entity.listSB_SMALL_ZNSB = listSB_SMALL_ZNSB.ToArray();
                    }
                    else
                    {
                        // A null from SaveZNSB is passed on as a null array, not an empty one.
                        entity.listSB_SMALL_ZNSB = null;
                    }
                }
                // Any exception from the helper or the server call is rethrown to SaveSmallReport,
                // which closes the loading window.
                return Mibeto.KJPT.Client.ZZS.CommonHelp.CommonSmallHelper.SaveSMALLVATReportTestServer(entity);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
    }
}
