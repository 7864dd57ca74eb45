/*
 * Saves the yearly report held by this control to the storage chosen for it, then resets the edit
 * state of the rows in its grids. SaveReport shows a loading window and looks up a location code
 * in App.dStorageLocation, keyed by the control's full type name. It then calls
 * SaveReportToAccess, SaveReportToOracle, or Oracle followed by Access. When a non-empty id comes
 * back, rows in the listed grids that are not New are set to Unchanged, and the id is stored in
 * WorkUnitCode and returned. The loading window is closed on every exit, including when an
 * exception is rethrown.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Threading;

using Mibeto.KJPT.Client.Commons;
using Mibeto.KJPT.ClientBLL;
using Mibeto.KJPT.ClientEntity;

namespace Mibeto.KJPT.Client.SDSNB.UserControls
{
    /// <summary>
    /// 层级年度管理员外网联结表(印花报表).xaml 的交互逻辑
    /// </summary>
    public partial class UCYearConnectionTax : UserControl
    {
        #region 保存报表数据

        /// <summary>
        /// Returns the id produced by the save, or null. Null comes back when the location entry is
        /// null, when its value is not 1, 2 or 3, or when the chosen save returns null or an empty
        /// string.
        /// </summary>
        private string SaveReport()
        {
            try
            {
                // The window is kept in the ldwindow field rather than a local, so the success
                // path, the failure path and the catch block can all close it.
                ldwindow = new LoadlingWindow("正在保存报表，请稍候….");
                ldwindow.Topmost = true;
                ldwindow.Show();

                // Stays null unless one of the switch cases assigns it, so an unmatched location
                // code falls through to the null return.
                string strID = null;
                // The entry is checked against null and read through Value, so it is a nullable
                // code. A null entry skips saving entirely.
                var locationId = App.dStorageLocation["Mibeto.KJPT.Client.SDSNB.UserControls.UCYearConnectionTax"];
                if (locationId != null)
                {
                    switch (locationId.Value)
                    {
                        // Code 1 saves to Access only. A null argument is passed because there is
                        // no id from an earlier Oracle save.
                        case 1:
                            strID = this.SaveReportToAccess(null);
                            break;
                        // Code 2 saves to Oracle only, and Oracle's id becomes the result.
                        case 2:
                            strID = this.SaveReportToOracle();
                            break;
                        // Code 3 saves to Oracle first and passes its id on to the Access save. If
                        // Oracle returns empty, Access is not called.
                        case 3:
                            strID = this.SaveReportToOracle();
                            if (!string.IsNullOrEmpty(strID))
                            {
                                // The final result is Access's return value. If it comes back
                                // empty, the method returns null even though the Oracle save
                                // already ran.
                                strID = this.SaveReportToAccess(strID);
                            }
                            break;
                    }
                }
                // Row states are reset only after a save that produced an id. After a failed or
                // skipped save, the edits stay marked.
                if (!string.IsNullOrEmpty(strID))
                {
                    // Each grid's DataSource is walked with the same rule. A grid left out of this
                    // chain keeps its row states after a save, so any new grid on the control
                    // needs its own loop here.
                    foreach (var item in ReportGrid001.DataSource)
                    {
                        // Rows marked New keep that state. Every other state, whatever it was, is
                        // overwritten with Unchanged.
                        if (item.BES != BaseEntity.BaseEntityState.New)
                        {
                            item.BES = BaseEntity.BaseEntityState.Unchanged;
                        }
                    }
                    // Detail grids of report 002 and 003 follow, each with the same New-preserving
                    // reset.
                    foreach (var item in ReportGrid002Detail.DataSource)
                    {
                        if (item.BES != BaseEntity.BaseEntityState.New)
                        {
                            item.BES = BaseEntity.BaseEntityState.Unchanged;
                        }
                    }
                    foreach (var item in ReportGrid003Detail1.DataSource)
                    {
                        if (item.BES != BaseEntity.BaseEntityState.New)
                        {
                            item.BES = BaseEntity.BaseEntityState.Unchanged;
                        }
                    }
                    foreach (var item in ReportGrid003Detail2.DataSource)
                    {
                        if (item.BES != BaseEntity.BaseEntityState.New)
                        {
                            item.BES = BaseEntity.BaseEntityState.Unchanged;
                        }
                    }
                    foreach (var item in ReportGrid003Detail3.DataSource)
                    {
                        if (item.BES != BaseEntity.BaseEntityState.New)
                        {
                            item.BES = BaseEntity.BaseEntityState.Unchanged;
                        }
                    }
                    foreach (var item in ReportGrid003Detail4.DataSource)
                    {
                        if (item.BES != BaseEntity.BaseEntityState.New)
                        {
                            item.BES = BaseEntity.BaseEntityState.Unchanged;
                        }
                    }
                    foreach (var item in ReportGrid003Detail5.DataSource)
                    {
                        if (item.BES != BaseEntity.BaseEntityState.New)
                        {
                            item.BES = BaseEntity.BaseEntityState.Unchanged;
                        }
                    }
                    foreach (var item in ReportGrid003Detail6.DataSource)
                    {
                        if (item.BES != BaseEntity.BaseEntityState.New)
                        {
                            item.BES = BaseEntity.BaseEntityState.Unchanged;
                        }
                    }
                    // The five labor detail grids get the same reset.
                    foreach (var item in LaborGridMx1.DataSource)
                    {
                        if (item.BES != BaseEntity.BaseEntityState.New)
                        {
                            item.BES = BaseEntity.BaseEntityState.Unchanged;
                        }
                    }
                    foreach (var item in LaborGridMx2.DataSource)
                    {
                        if (item.BES != BaseEntity.BaseEntityState.New)
                        {
                            item.BES = BaseEntity.BaseEntityState.Unchanged;
                        }
                    }
                    foreach (var item in LaborGridMx3.DataSource)
                    {
                        if (item.BES != BaseEntity.BaseEntityState.New)
                        {
                            item.BES = BaseEntity.BaseEntityState.Unchanged;
                        }
                    }
                    foreach (var item in LaborGridMx4.DataSource)
                    {
                        if (item.BES != BaseEntity.BaseEntityState.New)
                        {
                            item.BES = BaseEntity.BaseEntityState.Unchanged;
                        }
                    }
                    foreach (var item in LaborGridMx5.DataSource)
                    {
                        if (item.BES != BaseEntity.BaseEntityState.New)
                        {
                            item.BES = BaseEntity.BaseEntityState.Unchanged;
                        }
                    }
                    // The intangible and fixed asset grids get the same reset.
                    foreach (var item in IntangibleAssetsGrid.DataSource)
                    {
                        if (item.BES != BaseEntity.BaseEntityState.New)
                        {
                            item.BES = BaseEntity.BaseEntityState.Unchanged;
                        }
                    }
                    foreach (var item in FixedAssetsGrid.DataSource)
                    {
                        if (item.BES != BaseEntity.BaseEntityState.New)
                        {
                            item.BES = BaseEntity.BaseEntityState.Unchanged;
                        }
                    }
                    // The four detail grids of report 007 get the same reset.
                    foreach (var item in ReportGrid007Detail1.DataSource)
                    {
                        if (item.BES != BaseEntity.BaseEntityState.New)
                        {
                            item.BES = BaseEntity.BaseEntityState.Unchanged;
                        }
                    }
                    foreach (var item in ReportGrid007Detail2.DataSource)
                    {
                        if (item.BES != BaseEntity.BaseEntityState.New)
                        {
                            item.BES = BaseEntity.BaseEntityState.Unchanged;
                        }
                    }
                    foreach (var item in ReportGrid007Detail3.DataSource)
                    {
                        if (item.BES != BaseEntity.BaseEntityState.New)
                        {
                            item.BES = BaseEntity.BaseEntityState.Unchanged;
                        }
                    }
                    foreach (var item in ReportGrid007Detail4.DataSource)
                    {
                        if (item.BES != BaseEntity.BaseEntityState.New)
                        {
                            item.BES = BaseEntity.BaseEntityState.Unchanged;
                        }
                    }
                    // Report 009's main, Qz and total grids get the same reset. This is the last
                    // grid handled before the id is recorded.
                    foreach (var item in ReportGrid009.DataSource)
                    {
                        if (item.BES != BaseEntity.BaseEntityState.New)
                        {
                            item.BES = BaseEntity.BaseEntityState.Unchanged;
                        }
                    }
                    foreach (var item in ReportGrid009Qz.DataSource)
                    {
                        if (item.BES != BaseEntity.BaseEntityState.New)
                        {
                            item.BES = BaseEntity.BaseEntityState.Unchanged;
                        }
                    }
                    foreach (var item in ReportGrid009Total.DataSource)
                    {
                        if (item.BES != BaseEntity.BaseEntityState.New)
                        {
                            item.BES = BaseEntity.BaseEntityState.Unchanged;
                        }
                    }
                    // WorkUnitCode is updated only here, so a failed save leaves the previous
                    // value in place.
                    this.WorkUnitCode = strID;
                    ldwindow.Close();
                    return strID;
                }

                // Reached when strID is null or empty: an unmatched or null location, or a save
                // that returned nothing.
                ldwindow.Close();
                return null;
            }
            catch (Exception ex)
            {
                // The window is closed before the exception goes back to the caller, so a failed
                // save does not leave the topmost loading window open.
                ldwindow.Close();
                throw ex;
            }
        }

        #endregion
    }
}
