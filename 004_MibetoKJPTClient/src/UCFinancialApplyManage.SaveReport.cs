/*
 * Saves the current financial report while a loading window is shown, and picks where to save from
 * the entry keyed by this control's type name in App.dStorageLocation. A non-empty result counts
 * as success. On success, the rows of the grids that belong to the report category in CWBBLB_DM
 * are switched from INSERT to UPDATE, the result is kept in _CZWDBH, and it is returned. A null or
 * empty result returns null and leaves the grids and _CZWDBH as they were. The loading window is
 * closed before each return and before an exception is rethrown.
 */
using FabTab;
using Mibeto.KJPT.ClientBLL;
using Mibeto.KJPT.ClientEntity;
using Mibeto.KJPT.Exceptions;
using System;
using System.Windows;
using System.Windows.Controls;
using NPOI.HSSF.UserModel;
using NPOI.HSSF.Util;
using NPOI.SS.Util;

namespace Mibeto.KJPT.Client
{
    /// <summary>
    /// UCFinancialApplyManage.xaml 的交互逻辑
    /// </summary>
    public partial class UCFinancialApplyManage : UserControl
    {
        #region 保存报表
        /// <summary>
        /// 保存报表
        /// </summary>
        private string SaveReport()
        {
            // Holds the string from the save routines; whether it is empty decides everything
            // after the switch.
            string rs;

            try
            {
                // The window goes into the shared ldwindow field rather than a local, so the catch
                // block below can reach it and close it.
                ldwindow = new LoadlingWindow("正在保存报表，请稍候….");
                // Topmost keeps the progress message above the other windows for as long as the
                // save calls below run inside this method.
                ldwindow.Topmost = true;
                ldwindow.Show();

                rs = null;
                // The key is this control's full type name. A stored 1 goes to SaveReportToAccess,
                // 2 to SaveReportToOracle and 3 to both, and any other value falls back to
                // SaveReportToAccess(null), the same as 1.
                switch (App.dStorageLocation["Mibeto.KJPT.Client.UCFinancialApplyManage"])
                {
                    case 1://本地保存
                        rs = SaveReportToAccess(null);
                        break;
                    case 2://服务端保存
                        rs = SaveReportToOracle();
                        break;
                    case 3://同时保存
                        // For 3 the server save runs first and its result feeds the local save. If
                        // the server save returns "R", the next call is SaveReportToAccess("R")
                        // and its result replaces rs. If the server save returns null or empty,
                        // the local save is skipped and the method returns null.
                        rs = SaveReportToOracle();
                        if (string.IsNullOrEmpty(rs)) { break; }
                        // The server result is only passed along here. The value returned to the
                        // caller is the one from the local save.
                        rs = SaveReportToAccess(rs);
                        break;
                    default:
                        rs = SaveReportToAccess(null);
                        break;
                }

                // Only a non-null, non-empty result is treated as a saved report. Every other case
                // falls through to the null return below.
                if (!string.IsNullOrEmpty(rs))
                {
                    // Each report category code maps to its own set of grids. A code not listed
                    // here marks no rows, but rs is still stored and returned.
                    switch (CWBBLB_DM)
                    {
                        case "ZL1001003":
                            // This category has five grids, each marked in turn. foreach casts
                            // each DataSource item to the named entity type, so an item of another
                            // type would throw InvalidCastException. The catch block would then
                            // close the window and rethrow, with only part of the rows marked.
                            foreach (SmallEnterprisesZCFZBEntity bizEntity in rdgSmallEnterprisesZCFZB.DataSource)
                            {
                                // Every row flagged INSERT becomes UPDATE once saved. Rows in any
                                // other state keep their flag.
                                if (bizEntity.BES == BaseEntity.BaseEntityState.INSERT)
                                {
                                    bizEntity.BES = BaseEntity.BaseEntityState.UPDATE;
                                }
                            }
                            // Same INSERT-to-UPDATE step for the second grid of this category. The
                            // same check repeats for each grid below.
                            foreach (SmallEnterprisesLRBYBEntity bizEntity in rdgSmallEnterprisesLRB_YB.DataSource)
                            {
                                if (bizEntity.BES == BaseEntity.BaseEntityState.INSERT)
                                {
                                    bizEntity.BES = BaseEntity.BaseEntityState.UPDATE;
                                }
                            }
                            foreach (SmallEnterprisesLRBNBEntity bizEntity in rdgSmallEnterprisesLRB_NB.DataSource)
                            {
                                if (bizEntity.BES == BaseEntity.BaseEntityState.INSERT)
                                {
                                    bizEntity.BES = BaseEntity.BaseEntityState.UPDATE;
                                }
                            }
                            foreach (SmallEnterprisesXJLLBYBEntity bizEntity in rdgSmallEnterprisesXJLLB_YB.DataSource)
                            {
                                if (bizEntity.BES == BaseEntity.BaseEntityState.INSERT)
                                {
                                    bizEntity.BES = BaseEntity.BaseEntityState.UPDATE;
                                }
                            }
                            foreach (SmallEnterprisesXJLLBNBEntity bizEntity in rdgSmallEnterprisesXJLLB_NB.DataSource)
                            {
                                if (bizEntity.BES == BaseEntity.BaseEntityState.INSERT)
                                {
                                    bizEntity.BES = BaseEntity.BaseEntityState.UPDATE;
                                }
                            }
                            break;
                        case "ZL1001001":
                            // This category uses four grids, marked in the same way as above.
                            foreach (GeneralCorporateZCFZBEntity bizEntity in rdgGeneralCorporateZCFZB.DataSource)
                            {
                                if (bizEntity.BES == BaseEntity.BaseEntityState.INSERT)
                                {
                                    bizEntity.BES = BaseEntity.BaseEntityState.UPDATE;
                                }
                            }
                            foreach (GeneralCorporateLRBEntity bizEntity in rdgGeneralCorporateLRB.DataSource)
                            {
                                if (bizEntity.BES == BaseEntity.BaseEntityState.INSERT)
                                {
                                    bizEntity.BES = BaseEntity.BaseEntityState.UPDATE;
                                }
                            }
                            foreach (GeneralCorporateXJLLBEntity bizEntity in rdgGeneralCorporateXJLLB.DataSource)
                            {
                                if (bizEntity.BES == BaseEntity.BaseEntityState.INSERT)
                                {
                                    bizEntity.BES = BaseEntity.BaseEntityState.UPDATE;
                                }
                            }
                            foreach (GeneralCorporateSYZQYBDBEntity bizEntity in rdgGeneralCorporateSYZQYBDB.DataSource)
                            {
                                if (bizEntity.BES == BaseEntity.BaseEntityState.INSERT)
                                {
                                    bizEntity.BES = BaseEntity.BaseEntityState.UPDATE;
                                }
                            }
                            break;
                        case "ZL1001036":
                            // The bank category marks four grids. The order of the loops does not
                            // matter, because each row is only compared and set on its own.
                            foreach (BankLRBEntity bizEntity in rdgBankLRB.DataSource)
                            {
                                if (bizEntity.BES == BaseEntity.BaseEntityState.INSERT)
                                {
                                    bizEntity.BES = BaseEntity.BaseEntityState.UPDATE;
                                }
                            }
                            foreach (BankSYZQYBDBEntity bizEntity in rdgBankSYZQYBDB.DataSource)
                            {
                                if (bizEntity.BES == BaseEntity.BaseEntityState.INSERT)
                                {
                                    bizEntity.BES = BaseEntity.BaseEntityState.UPDATE;
                                }
                            }
                            foreach (BankXJLLBEntity bizEntity in rdgBankXJLLB.DataSource)
                            {
                                if (bizEntity.BES == BaseEntity.BaseEntityState.INSERT)
                                {
                                    bizEntity.BES = BaseEntity.BaseEntityState.UPDATE;
                                }
                            }
                            foreach (BankZCFZBEntity bizEntity in rdgBankZCFZB.DataSource)
                            {
                                if (bizEntity.BES == BaseEntity.BaseEntityState.INSERT)
                                {
                                    bizEntity.BES = BaseEntity.BaseEntityState.UPDATE;
                                }
                            }
                            break;
                        case "ZL1001038":
                            // The insurance category also marks four grids, with the same per-row
                            // rule.
                            foreach (InsuranceLRBEntity bizEntity in rdgInsuranceLRB.DataSource)
                            {
                                if (bizEntity.BES == BaseEntity.BaseEntityState.INSERT)
                                {
                                    bizEntity.BES = BaseEntity.BaseEntityState.UPDATE;
                                }
                            }
                            foreach (InsuranceSYZQYBDBEntity bizEntity in rdgInsuranceSYZQYBDB.DataSource)
                            {
                                if (bizEntity.BES == BaseEntity.BaseEntityState.INSERT)
                                {
                                    bizEntity.BES = BaseEntity.BaseEntityState.UPDATE;
                                }
                            }
                            foreach (InsuranceXJLLBEntity bizEntity in rdgInsuranceXJLLB.DataSource)
                            {
                                if (bizEntity.BES == BaseEntity.BaseEntityState.INSERT)
                                {
                                    bizEntity.BES = BaseEntity.BaseEntityState.UPDATE;
                                }
                            }
                            foreach (InsuranceZCFZBEntity bizEntity in rdgInsuranceZCFZB.DataSource)
                            {
                                if (bizEntity.BES == BaseEntity.BaseEntityState.INSERT)
                                {
                                    bizEntity.BES = BaseEntity.BaseEntityState.UPDATE;
                                }
                            }
                            break;
                        case "ZL1001037":
                            // The securities category marks four grids with the same rule.
                            foreach (SecurityLRBEntity bizEntity in rdgSecurityLRB.DataSource)
                            {
                                if (bizEntity.BES == BaseEntity.BaseEntityState.INSERT)
                                {
                                    bizEntity.BES = BaseEntity.BaseEntityState.UPDATE;
                                }
                            }
                            foreach (SecuritySYZQYBDBEntity bizEntity in rdgSecuritySYZQYBDB.DataSource)
                            {
                                if (bizEntity.BES == BaseEntity.BaseEntityState.INSERT)
                                {
                                    bizEntity.BES = BaseEntity.BaseEntityState.UPDATE;
                                }
                            }
                            foreach (SecurityXJLLBEntity bizEntity in rdgSecurityXJLLB.DataSource)
                            {
                                if (bizEntity.BES == BaseEntity.BaseEntityState.INSERT)
                                {
                                    bizEntity.BES = BaseEntity.BaseEntityState.UPDATE;
                                }
                            }
                            foreach (SecurityZCFZBEntity bizEntity in rdgSecurityZCFZB.DataSource)
                            {
                                if (bizEntity.BES == BaseEntity.BaseEntityState.INSERT)
                                {
                                    bizEntity.BES = BaseEntity.BaseEntityState.UPDATE;
                                }
                            }
                            break;
                        case "ZL1001039":
                            // The guarantee category marks three grids, one fewer than the other
                            // financial categories.
                            foreach (GuaranteeLRJLRFPBEntity bizEntity in rdgGuaranteeLRJLRFPB.DataSource)
                            {
                                if (bizEntity.BES == BaseEntity.BaseEntityState.INSERT)
                                {
                                    bizEntity.BES = BaseEntity.BaseEntityState.UPDATE;
                                }
                            }
                            foreach (GuaranteeSYZQYZJBDBEntity bizEntity in rdgGuaranteeSYZQYZJBDB.DataSource)
                            {
                                if (bizEntity.BES == BaseEntity.BaseEntityState.INSERT)
                                {
                                    bizEntity.BES = BaseEntity.BaseEntityState.UPDATE;
                                }
                            }
                            foreach (GuaranteeZCFZBEntity bizEntity in rdgGuaranteeZCFZB.DataSource)
                            {
                                if (bizEntity.BES == BaseEntity.BaseEntityState.INSERT)
                                {
                                    bizEntity.BES = BaseEntity.BaseEntityState.UPDATE;
                                }
                            }
                            break;
                        // Unlisted categories leave every row flag unchanged.
                        default:
                            break;
                    }
                    // _CZWDBH is updated only after a successful save. A failed or empty save
                    // leaves the earlier value in place for the rest of the class.
                    _CZWDBH = rs;
                    // The window is closed before returning so it does not stay open after a
                    // successful save.
                    ldwindow.Close();
                    return rs;
                }

                // This path also turns an empty-string result into null, so callers only need to
                // check for null.
                ldwindow.Close();
                return null;
            }
            catch (Exception ex)
            {
                // The window is closed before rethrowing so a failed save does not leave it open.
                // Row flags that were already changed before the exception stay changed.
                ldwindow.Close();
                throw ex;
            }
        }
        #endregion
    }
}
