/*
 * Saves the financial report shown in this control and returns the identifier that the save
 * produces, or null when the save yields nothing. The storage target is looked up in
 * App.dStorageLocation under this control's full type name, and it selects the Access save, the
 * Oracle save, or both in sequence. After a successful save, the grids that belong to the current
 * CWBBLB_DM have their entries marked Unchanged, except entries flagged FromServer. The identifier
 * is then kept in _CZWDBH. A topmost loading window stays open for the whole operation and is
 * closed on every exit path.
 */
using Mibeto.KJPT.Client.Commons;
using Mibeto.KJPT.ClientBLL;
using Mibeto.KJPT.ClientEntity;
using NPOI.HSSF.UserModel;
using NPOI.SS.UserModel;
using System;
using System.Windows;
using System.Windows.Controls;

namespace Mibeto.KJPT.Client.JRQY.UserControls
{
    /// <summary>
    /// UCFinancialApplyManage.xaml 的交互逻辑
    /// </summary>
    public partial class UCFinancialApplyManage : UserControl
    {
        /// <summary>
        /// Returns the identifier from the save step when it is neither null nor empty, and returns
        /// null otherwise. Any exception is rethrown after the loading window is closed.
        /// </summary>
        private string SaveReport()
        {
            string result;
            try
            {
                // The window is stored in the ldwindow field rather than a local so that the catch
                // block below can close the same instance.
                ldwindow = new LoadlingWindow("正在保存报表，请稍候….");
                ldwindow.Topmost = true;
                ldwindow.Show();


                result = null;
                // The storage mode is configured per control and is read under the full type name
                // of UCFinancialApplyManage, so each call reads the current setting.
                switch (App.dStorageLocation[
                    typeof (UCFinancialApplyManage).FullName])
                {
                    case EStorageLocation.StorageInLocal:
                        // Local-only mode passes null to SaveReportToAccess, while the combined
                        // mode passes the Oracle result instead.
                        result = this.SaveReportToAccess(null);
                        break;
                    case EStorageLocation.StorageOnService:
                        result = this.SaveReportToOracle();
                        break;
                    // Oracle is saved first because its result is the argument for the Access
                    // save. For example, if SaveReportToOracle returns an empty string, the break
                    // skips the Access save, the check below fails, and the method returns null
                    // without marking any grid.
                    case EStorageLocation.StorageinBoth:
                        result = this.SaveReportToOracle();
                        if (string.IsNullOrEmpty(result))
                        {
                            break;
                        }
                        // The result of the Access save replaces the Oracle result. It is
                        // therefore the Access value that decides success and that ends up in
                        // _CZWDBH.
                        result = this.SaveReportToAccess(result);
                        break;
                    // Any storage value not listed above falls back to the local-only behaviour.
                    default:
                        result = this.SaveReportToAccess(null);
                        break;
                }
                // Null and empty string both count as a failed save. In that case no entity state
                // changes and _CZWDBH keeps its previous value.
                if (!string.IsNullOrEmpty(result))
                {
                    // Only the grids of the report type in CWBBLB_DM are reset. An unlisted code
                    // resets nothing, but the identifier is still stored below.
                    switch (CWBBLB_DM)
                    {
                        case "ZL1001003"://小企业资产负债表
                            // This loop shows the pattern every loop below follows. Each entry in
                            // DataSource is cast to the grid's entity type, and every entry whose
                            // BES is not FromServer becomes Unchanged. FromServer entries keep
                            // that flag. An element of another type would make the foreach cast
                            // throw, and that exception reaches the catch block.
                            foreach (SmallEnterprisesZCFZBEntity item in this.rdgSmallEnterprisesZCFZB.DataSource)
                            {
                                if (item.BES != BaseEntity.BaseEntityState.FromServer)
                                {
                                    item.BES = BaseEntity.BaseEntityState.Unchanged;
                                }
                            }
                            foreach (SmallEnterprisesLRBYBEntity item in this.rdgSmallEnterprisesLRB_YB.DataSource)
                            {
                                if (item.BES != BaseEntity.BaseEntityState.FromServer)
                                {
                                    item.BES = BaseEntity.BaseEntityState.Unchanged;
                                }
                            }
                            // The NB grids may be absent, so they are null-checked. The YB grids
                            // are used without a check, so a null one would throw here.
                            if (this.rdgSmallEnterprisesLRB_NB != null)
                            {
                                foreach (SmallEnterprisesLRBNBEntity item in this.rdgSmallEnterprisesLRB_NB.DataSource)
                                {
                                    if (item.BES != BaseEntity.BaseEntityState.FromServer)
                                    {
                                        item.BES = BaseEntity.BaseEntityState.Unchanged;
                                    }
                                }
                            }
                            // The same reset applies to the XJLLB_YB grid, again without a null
                            // check.
                            foreach (SmallEnterprisesXJLLBYBEntity item in this.rdgSmallEnterprisesXJLLB_YB.DataSource)
                            {
                                if (item.BES != BaseEntity.BaseEntityState.FromServer)
                                {
                                    item.BES = BaseEntity.BaseEntityState.Unchanged;
                                }
                            }
                            // As with LRB_NB, the XJLLB_NB grid is skipped entirely when it does
                            // not exist.
                            if (this.rdgSmallEnterprisesXJLLB_NB != null)
                            {
                                foreach (SmallEnterprisesXJLLBNBEntity item in this.rdgSmallEnterprisesXJLLB_NB.DataSource)
                                {
                                    if (item.BES != BaseEntity.BaseEntityState.FromServer)
                                    {
                                        item.BES = BaseEntity.BaseEntityState.Unchanged;
                                    }
                                }
                            }
                            break;
                        // For this code, four grids are reset: ZCFZB, LRB, XJLLB and SYZQYBDBNB.
                        // None of them is null-checked.
                        case "ZL1001001"://一般企业资产负债表
                            foreach (GeneralCorporateZCFZBEntity item in this.rdgGeneralCorporateZCFZB.DataSource)
                            {
                                if (item.BES != BaseEntity.BaseEntityState.FromServer)
                                {
                                    item.BES = BaseEntity.BaseEntityState.Unchanged;
                                }
                            }
                            foreach (GeneralCorporateLRBEntity item in this.rdgGeneralCorporateLRB.DataSource)
                            {
                                if (item.BES != BaseEntity.BaseEntityState.FromServer)
                                {
                                    item.BES = BaseEntity.BaseEntityState.Unchanged;
                                }
                            }
                            foreach (GeneralCorporateXJLLBEntity item in this.rdgGeneralCorporateXJLLB.DataSource)
                            {
                                if (item.BES != BaseEntity.BaseEntityState.FromServer)
                                {
                                    item.BES = BaseEntity.BaseEntityState.Unchanged;
                                }
                            }
                            foreach (GeneralCorporateSYZQYBDB_NBEntity item in this.rdgGeneralCorporateSYZQYBDBNB.DataSource)
                            {
                                if (item.BES != BaseEntity.BaseEntityState.FromServer)
                                {
                                    item.BES = BaseEntity.BaseEntityState.Unchanged;
                                }
                            }
                            break;
                        // This case resets four grids, the LRB, SYZQYBDB, XJLLB and ZCFZB grids
                        // for banks.
                        case "ZL1001036"://银行客户
                            foreach (BankLRBEntity item in this.rdgBankLRB.DataSource)
                            {
                                if (item.BES != BaseEntity.BaseEntityState.FromServer)
                                {
                                    item.BES = BaseEntity.BaseEntityState.Unchanged;
                                }
                            }
                            foreach (BankSYZQYBDBEntity item in this.rdgBankSYZQYBDB.DataSource)
                            {
                                if (item.BES != BaseEntity.BaseEntityState.FromServer)
                                {
                                    item.BES = BaseEntity.BaseEntityState.Unchanged;
                                }
                            }
                            foreach (BankXJLLBEntity item in this.rdgBankXJLLB.DataSource)
                            {
                                if (item.BES != BaseEntity.BaseEntityState.FromServer)
                                {
                                    item.BES = BaseEntity.BaseEntityState.Unchanged;
                                }
                            }
                            foreach (BankZCFZBEntity item in this.rdgBankZCFZB.DataSource)
                            {
                                if (item.BES != BaseEntity.BaseEntityState.FromServer)
                                {
                                    item.BES = BaseEntity.BaseEntityState.Unchanged;
                                }
                            }
                            break;
                        // This case resets the same four kinds of grid as the bank case, for the
                        // Insurance entities.
                        case "ZL1001038"://保险公司
                            foreach (InsuranceLRBEntity item in this.rdgInsuranceLRB.DataSource)
                            {
                                if (item.BES != BaseEntity.BaseEntityState.FromServer)
                                {
                                    item.BES = BaseEntity.BaseEntityState.Unchanged;
                                }
                            }
                            foreach (InsuranceSYZQYBDBEntity item in this.rdgInsuranceSYZQYBDB.DataSource)
                            {
                                if (item.BES != BaseEntity.BaseEntityState.FromServer)
                                {
                                    item.BES = BaseEntity.BaseEntityState.Unchanged;
                                }
                            }
                            foreach (InsuranceXJLLBEntity item in this.rdgInsuranceXJLLB.DataSource)
                            {
                                if (item.BES != BaseEntity.BaseEntityState.FromServer)
                                {
                                    item.BES = BaseEntity.BaseEntityState.Unchanged;
                                }
                            }
                            foreach (InsuranceZCFZBEntity item in this.rdgInsuranceZCFZB.DataSource)
                            {
                                if (item.BES != BaseEntity.BaseEntityState.FromServer)
                                {
                                    item.BES = BaseEntity.BaseEntityState.Unchanged;
                                }
                            }
                            break;
                        // This case resets the same four kinds of grid again, for the Security
                        // entities.
                        case "ZL1001037"://证券公司
                            foreach (SecurityLRBEntity item in this.rdgSecurityLRB.DataSource)
                            {
                                if (item.BES != BaseEntity.BaseEntityState.FromServer)
                                {
                                    item.BES = BaseEntity.BaseEntityState.Unchanged;
                                }
                            }
                            foreach (SecuritySYZQYBDBEntity item in this.rdgSecuritySYZQYBDB.DataSource)
                            {
                                if (item.BES != BaseEntity.BaseEntityState.FromServer)
                                {
                                    item.BES = BaseEntity.BaseEntityState.Unchanged;
                                }
                            }
                            foreach (SecurityXJLLBEntity item in this.rdgSecurityXJLLB.DataSource)
                            {
                                if (item.BES != BaseEntity.BaseEntityState.FromServer)
                                {
                                    item.BES = BaseEntity.BaseEntityState.Unchanged;
                                }
                            }
                            foreach (SecurityZCFZBEntity item in this.rdgSecurityZCFZB.DataSource)
                            {
                                if (item.BES != BaseEntity.BaseEntityState.FromServer)
                                {
                                    item.BES = BaseEntity.BaseEntityState.Unchanged;
                                }
                            }
                            break;
                        // Only three grids are reset for this code: LRJLRFPB, SYZQYZJBDB and
                        // ZCFZB.
                        case "ZL1001039"://融资性担保企业
                            foreach (GuaranteeLRJLRFPBEntity item in this.rdgGuaranteeLRJLRFPB.DataSource)
                            {
                                if (item.BES != BaseEntity.BaseEntityState.FromServer)
                                {
                                    item.BES = BaseEntity.BaseEntityState.Unchanged;
                                }
                            }
                            foreach (GuaranteeSYZQYZJBDBEntity item in this.rdgGuaranteeSYZQYZJBDB.DataSource)
                            {
                                if (item.BES != BaseEntity.BaseEntityState.FromServer)
                                {
                                    item.BES = BaseEntity.BaseEntityState.Unchanged;
                                }
                            }
                            foreach (GuaranteeZCFZBEntity item in this.rdgGuaranteeZCFZB.DataSource)
                            {
                                if (item.BES != BaseEntity.BaseEntityState.FromServer)
                                {
                                    item.BES = BaseEntity.BaseEntityState.Unchanged;
                                }
                            }
                            break;
                        // Unknown codes fall through with no state changes.
                        default:
                            break;
                    }
                    // The identifier is recorded only after the grids are reset. If a reset loop
                    // throws, _CZWDBH keeps its old value even though the save itself succeeded.
                    this._CZWDBH = result;
                    // The window is closed before returning so that it does not stay open over the
                    // control after a successful save.
                    ldwindow.Close();
                    return result;
                }
                // The failed-save path also closes the window before returning null.
                ldwindow.Close();
                return null;
            }
            catch (Exception ex)
            {
                // The window is closed before the exception leaves the method. Grids already reset
                // before the failure stay reset, and _CZWDBH is not updated.
                ldwindow.Close();
                throw ex;
            }
        }

    }
}
