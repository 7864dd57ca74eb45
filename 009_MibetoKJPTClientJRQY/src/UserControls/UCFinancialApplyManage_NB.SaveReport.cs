/*
 * Saves the report shown in this control through SaveReportToAccess, SaveReportToOracle or both,
 * then marks the saved grid rows as no longer new. SaveReport shows a loading window and reads an
 * integer storage setting stored under this control's full type name. That setting picks which
 * save methods run and in what order, and each returns a schema name string. A non-empty name
 * counts as success: grid rows in the New state become Update for the grids tied to the code in
 * CWBBLB_DM, the name is kept in _CZWDBH and it is returned. A null or empty name returns null and
 * changes neither the rows nor _CZWDBH.
 */
using Mibeto.KJPT.Client.Commons;
using Mibeto.KJPT.ClientEntity;
using NPOI.HSSF.UserModel;
using NPOI.POIFS.FileSystem;
using System;
using System.Data.OleDb;
using System.IO.Compression;
using System.Windows;
using System.Windows.Controls;
using Microsoft.Win32;
using System.Windows.Controls.Primitives;
using NPOI.XSSF.UserModel;

namespace Mibeto.KJPT.Client.JRQY.UserControls
{
    /// <summary>
    /// UCFinancialApplyManage_NB.xaml 的交互逻辑
    /// </summary>
    public partial class UCFinancialApplyManage_NB : UserControl
    {
        /// <summary>
        /// 保存报表数据
        /// </summary>
        /// <returns></returns>
        private string SaveReport()
        {
            // Returns the schema name from the last save method that ran, or null when that method
            // gave back null or an empty string; exceptions from any step reach the caller after
            // the loading window is closed.
            try
            {
                // ldwindow is a field rather than a local so that the catch block below can close
                // the same window that was opened here.
                ldwindow = new LoadlingWindow("正在保存报表，请稍候….");
                // Topmost keeps the wait message above other windows that are not topmost while
                // the save runs.
                ldwindow.Topmost = true;
                ldwindow.Show();

                string schemaName = null;
                // The setting is looked up by the control's full type name as a string key, and
                // its value is a nullable int, so an entry can exist without a value.
                int? result = App.dStorageLocation["Mibeto.KJPT.Client.JRQY.UserControls.UCFinancialApplyManage_NB"];
                // A null setting falls back to 1. For example, a stored null becomes 1, case 1
                // runs, and only SaveReportToAccess is called, with a null argument.
                switch (result ?? 1)
                {
                    case 1:
                        // Passing null here means the Access save gets no schema name from an
                        // earlier step, unlike case 3.
                        schemaName = SaveReportToAccess(null);
                        break;
                    case 2:
                        schemaName = SaveReportToOracle();
                        break;
                    // Case 3 chains both saves: Oracle runs first, and its returned name is handed
                    // on to the Access save.
                    case 3:
                        schemaName = SaveReportToOracle();
                        // The Access save is skipped when the Oracle save returned null or empty,
                        // so that empty result flows on to the failure branch below.
                        if (!string.IsNullOrEmpty(schemaName))
                        {
                            // The Access result replaces the Oracle one. If this second call
                            // returns null or empty, the whole save is treated as failed, even
                            // though the Oracle step returned a name.
                            schemaName = SaveReportToAccess(schemaName);
                        }
                        break;
                    // Any value other than 2 or 3 behaves like 1. A setting of 0 or 4, for
                    // example, saves through SaveReportToAccess(null) only.
                    default:
                        schemaName = SaveReportToAccess(null);
                        break;
                }

                // Both null and the empty string count as failure, so no row states change unless
                // a real name came back.
                if (!string.IsNullOrEmpty(schemaName))
                {
                    //设置实体的状态

                    switch (CWBBLB_DM)
                    {
                        // Each case handles the grids that belong to one report type code. A code
                        // that matches no case changes no rows, but the name is still stored and
                        // returned below.
                        case "ZL1001003":
                            // For this code, each of the five grids is checked for null and
                            // skipped when absent, so the report can be saved with only some of
                            // its grids created.
                            if (this.rdgSmallEnterprisesZCFZB != null)
                            {
                                // The foreach casts every item in DataSource to the entity type,
                                // so the source must hold only that type or an
                                // InvalidCastException leaves the loop part-way.
                                foreach (SmallEnterprisesZCFZBEntity entity in this.rdgSmallEnterprisesZCFZB.DataSource)
                                {
                                    // Rows marked New become Update once saved. Rows in any
                                    // other state keep their flag.
                                    if (entity.BES == BaseEntity.BaseEntityState.New)
                                    {
                                        entity.BES = BaseEntity.BaseEntityState.Update;
                                    }
                                }
                            }
                            // Same New-to-Update pass for the second grid of this code, skipped
                            // when the grid is null.
                            if (this.rdgSmallEnterprisesLRB_YB != null)
                            {
                                foreach (SmallEnterprisesLRBYBEntity entity in this.rdgSmallEnterprisesLRB_YB.DataSource)
                                {
                                    if (entity.BES == BaseEntity.BaseEntityState.New)
                                    {
                                        entity.BES = BaseEntity.BaseEntityState.Update;
                                    }
                                }
                            }
                            if (this.rdgSmallEnterprisesLRB_NB != null)
                            {
                                foreach (SmallEnterprisesLRBNBEntity entity in this.rdgSmallEnterprisesLRB_NB.DataSource)
                                {
                                    if (entity.BES == BaseEntity.BaseEntityState.New)
                                    {
                                        entity.BES = BaseEntity.BaseEntityState.Update;
                                    }
                                }
                            }
                            // The same pass for the fourth grid follows the same null-check rule.
                            if (this.rdgSmallEnterprisesXJLLB_YB != null)
                            {
                                foreach (SmallEnterprisesXJLLBYBEntity entity in this.rdgSmallEnterprisesXJLLB_YB.DataSource)
                                {
                                    if (entity.BES == BaseEntity.BaseEntityState.New)
                                    {
                                        entity.BES = BaseEntity.BaseEntityState.Update;
                                    }
                                }
                            }
                            if (this.rdgSmallEnterprisesXJLLB_NB != null)
                            {
                                foreach (SmallEnterprisesXJLLBNBEntity entity in this.rdgSmallEnterprisesXJLLB_NB.DataSource)
                                {
                                    if (entity.BES == BaseEntity.BaseEntityState.New)
                                    {
                                        entity.BES = BaseEntity.BaseEntityState.Update;
                                    }
                                }
                            }
                            break;
                        // The four grids for this code are read without null checks, so each one
                        // must already exist whenever a save for this code succeeds.
                        case "ZL1001001":

                            // The same cast rule applies here: every item in this grid's
                            // DataSource must be a GeneralCorporateZCFZBEntity.
                            foreach (GeneralCorporateZCFZBEntity entity in this.rdgGeneralCorporateZCFZB.DataSource)
                            {
                                if (entity.BES == BaseEntity.BaseEntityState.New)
                                {
                                    entity.BES = BaseEntity.BaseEntityState.Update;
                                }
                            }
                            foreach (GeneralCorporateLRBEntity entity in this.rdgGeneralCorporateLRB.DataSource)
                            {
                                if (entity.BES == BaseEntity.BaseEntityState.New)
                                {
                                    entity.BES = BaseEntity.BaseEntityState.Update;
                                }
                            }
                            foreach (GeneralCorporateXJLLBEntity entity in this.rdgGeneralCorporateXJLLB.DataSource)
                            {
                                if (entity.BES == BaseEntity.BaseEntityState.New)
                                {
                                    entity.BES = BaseEntity.BaseEntityState.Update;
                                }
                            }
                            foreach (GeneralCorporateSYZQYBDB_NBEntity entity in this.rdgGeneralCorporateSYZQYBDBNB.DataSource)
                            {
                                if (entity.BES == BaseEntity.BaseEntityState.New)
                                {
                                    entity.BES = BaseEntity.BaseEntityState.Update;
                                }
                            }

                            break;
                        // This code processes four grids in the same way, and each must exist.
                        case "ZL1001036":
                            foreach (BankLRBEntity entity in this.rdgBankLRB.DataSource)
                            {
                                if (entity.BES == BaseEntity.BaseEntityState.New)
                                {
                                    entity.BES = BaseEntity.BaseEntityState.Update;
                                }
                            }
                            foreach (BankSYZQYBDBEntity entity in this.rdgBankSYZQYBDB.DataSource)
                            {
                                if (entity.BES == BaseEntity.BaseEntityState.New)
                                {
                                    entity.BES = BaseEntity.BaseEntityState.Update;
                                }
                            }
                            foreach (BankXJLLBEntity entity in this.rdgBankXJLLB.DataSource)
                            {
                                if (entity.BES == BaseEntity.BaseEntityState.New)
                                {
                                    entity.BES = BaseEntity.BaseEntityState.Update;
                                }
                            }
                            foreach (BankZCFZBEntity entity in this.rdgBankZCFZB.DataSource)
                            {
                                if (entity.BES == BaseEntity.BaseEntityState.New)
                                {
                                    entity.BES = BaseEntity.BaseEntityState.Update;
                                }
                            }

                            break;
                        // This code also processes four grids without null checks.
                        case "ZL1001038":
                            foreach (InsuranceLRBEntity entity in this.rdgInsuranceLRB.DataSource)
                            {
                                if (entity.BES == BaseEntity.BaseEntityState.New)
                                {
                                    entity.BES = BaseEntity.BaseEntityState.Update;
                                }
                            }
                            foreach (InsuranceSYZQYBDBEntity entity in this.rdgInsuranceSYZQYBDB.DataSource)
                            {
                                if (entity.BES == BaseEntity.BaseEntityState.New)
                                {
                                    entity.BES = BaseEntity.BaseEntityState.Update;
                                }
                            }
                            foreach (InsuranceXJLLBEntity entity in this.rdgInsuranceXJLLB.DataSource)
                            {
                                if (entity.BES == BaseEntity.BaseEntityState.New)
                                {
                                    entity.BES = BaseEntity.BaseEntityState.Update;
                                }
                            }
                            foreach (InsuranceZCFZBEntity entity in this.rdgInsuranceZCFZB.DataSource)
                            {
                                if (entity.BES == BaseEntity.BaseEntityState.New)
                                {
                                    entity.BES = BaseEntity.BaseEntityState.Update;
                                }
                            }
                            break;
                        // This code processes four grids, which are read directly like the other
                        // codes after the first one.
                        case "ZL1001037":
                            foreach (SecurityLRBEntity entity in this.rdgSecurityLRB.DataSource)
                            {
                                if (entity.BES == BaseEntity.BaseEntityState.New)
                                {
                                    entity.BES = BaseEntity.BaseEntityState.Update;
                                }
                            }
                            foreach (SecuritySYZQYBDBEntity entity in this.rdgSecuritySYZQYBDB.DataSource)
                            {
                                if (entity.BES == BaseEntity.BaseEntityState.New)
                                {
                                    entity.BES = BaseEntity.BaseEntityState.Update;
                                }
                            }
                            foreach (SecurityXJLLBEntity entity in this.rdgSecurityXJLLB.DataSource)
                            {
                                if (entity.BES == BaseEntity.BaseEntityState.New)
                                {
                                    entity.BES = BaseEntity.BaseEntityState.Update;
                                }
                            }
                            foreach (SecurityZCFZBEntity entity in this.rdgSecurityZCFZB.DataSource)
                            {
                                if (entity.BES == BaseEntity.BaseEntityState.New)
                                {
                                    entity.BES = BaseEntity.BaseEntityState.Update;
                                }
                            }
                            break;
                        // This code processes only three grids, not four.
                        case "ZL1001039":
                            foreach (GuaranteeLRJLRFPBEntity entity in this.rdgGuaranteeLRJLRFPB.DataSource)
                            {
                                if (entity.BES == BaseEntity.BaseEntityState.New)
                                {
                                    entity.BES = BaseEntity.BaseEntityState.Update;
                                }
                            }
                            foreach (GuaranteeSYZQYZJBDBEntity entity in this.rdgGuaranteeSYZQYZJBDB.DataSource)
                            {
                                if (entity.BES == BaseEntity.BaseEntityState.New)
                                {
                                    entity.BES = BaseEntity.BaseEntityState.Update;
                                }
                            }
                            foreach (GuaranteeZCFZBEntity entity in this.rdgGuaranteeZCFZB.DataSource)
                            {
                                if (entity.BES == BaseEntity.BaseEntityState.New)
                                {
                                    entity.BES = BaseEntity.BaseEntityState.Update;
                                }
                            }
                            break;
                    }

                    // _CZWDBH is set only on success, so a failed save keeps whatever name was
                    // stored by an earlier call.
                    _CZWDBH = schemaName;
                    // The window closes only after the state updates, so it stays visible during
                    // the loops over large grids too.
                    ldwindow.Close();
                    return schemaName;
                }
                else
                {
                    // An empty string from the save methods is also returned to the caller as
                    // null.
                    ldwindow.Close();
                    return null;
                }
            }
            catch (Exception ex)
            {
                // The window is closed before the exception leaves, so a failed save does not
                // leave the wait message on screen. Rows already moved to Update before the
                // exception keep their new state.
                ldwindow.Close();
                // Nothing is returned on this path. The caller has to handle the exception, and
                // _CZWDBH keeps its earlier value unless the failure came after it was set.
                throw ex;
            }
        }
    }
}
