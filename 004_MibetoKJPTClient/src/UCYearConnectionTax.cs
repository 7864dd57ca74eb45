/*
 * Saves the report tables held in this user control's grids, choosing the destination by a
 * per-control storage code: Access only, Oracle only, or Oracle first and then Access. A progress
 * window is shown for the length of the save and closed on a non-empty result, on an empty result
 * and on an exception. When the save yields a non-empty result, each row in every grid whose state
 * is not unchanged is moved to the modified state, and the result is kept in _CZWDBH and returned.
 * An empty or null result returns null and leaves the rows as they were.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using Mibeto.KJPT.ClientBLL;
using PTALib;
using Mibeto.KJPT.ClientEntity;
using System.Windows.Markup;
using FabTab;
using Mibeto.KJPT.ClientBLL.Reports;
using Mibeto.KJPT.ClientBLL.PublicService;

namespace Mibeto.KJPT.Client
{
    public partial class UCYearConnectionTax : UserControl
    {
        #region 私有变量
        /// <summary>
        /// Holds the string returned by the last SaveReport call that produced a non-empty result;
        /// a null or empty result does not overwrite it.
        /// </summary>
        private string _CZWDBH;
        /// <summary>
        /// The progress window opened by SaveReport; both return paths and the catch block close it
        /// through this field.
        /// </summary>
        private LoadlingWindow ldwindow;

        /// <summary>
        /// One grid per report table, all starting null. Once a save returns a non-empty result,
        /// SaveReport enumerates the DataSource of every one of these grids, so each must be
        /// assigned before such a call. A null grid there throws, and the catch block closes the
        /// progress window and rethrows.
        /// </summary>
        private ReportDataGrid<M_SB_NDGLYWWL001Entity> rdgM_SB_NDGLYWWL001 = null;
        private ReportDataGrid<M_SB_NDGLYWWL002MXEntity> rdgM_SB_NDGLYWWL002MX = null;
        private ReportDataGrid<M_SB_NDGLYWWL003MX1Entity> rdgM_SB_NDGLYWWL003MX1 = null;
        private ReportDataGrid<M_SB_NDGLYWWL003MX2Entity> rdgM_SB_NDGLYWWL003MX2 = null;
        private ReportDataGrid<M_SB_NDGLYWWL003MX3Entity> rdgM_SB_NDGLYWWL003MX3 = null;
        private ReportDataGrid<M_SB_NDGLYWWL003MX4Entity> rdgM_SB_NDGLYWWL003MX4 = null;
        private ReportDataGrid<M_SB_NDGLYWWL003MX5Entity> rdgM_SB_NDGLYWWL003MX5 = null;
        private ReportDataGrid<M_SB_NDGLYWWL003MX6Entity> rdgM_SB_NDGLYWWL003MX6 = null;
        private ReportDataGrid<M_SB_NDGLYWWL004MX1Entity> rdgM_SB_NDGLYWWL004MX1 = null;
        private ReportDataGrid<M_SB_NDGLYWWL004MX2Entity> rdgM_SB_NDGLYWWL004MX2 = null;
        private ReportDataGrid<M_SB_NDGLYWWL004MX3Entity> rdgM_SB_NDGLYWWL004MX3 = null;
        private ReportDataGrid<M_SB_NDGLYWWL004MX4Entity> rdgM_SB_NDGLYWWL004MX4 = null;
        private ReportDataGrid<M_SB_NDGLYWWL004MX5Entity> rdgM_SB_NDGLYWWL004MX5 = null;
        private ReportDataGrid<M_SB_NDGLYWWL005Entity> rdgM_SB_NDGLYWWL005 = null;
        private ReportDataGrid<M_SB_NDGLYWWL006Entity> rdgM_SB_NDGLYWWL006 = null;
        private ReportDataGrid<M_SB_NDGLYWWL007MX1Entity> rdgM_SB_NDGLYWWL007MX1 = null;
        private ReportDataGrid<M_SB_NDGLYWWL007MX2Entity> rdgM_SB_NDGLYWWL007MX2 = null;
        private ReportDataGrid<M_SB_NDGLYWWL007MX3Entity> rdgM_SB_NDGLYWWL007MX3 = null;
        private ReportDataGrid<M_SB_NDGLYWWL007MX4Entity> rdgM_SB_NDGLYWWL007MX4 = null;
        private ReportDataGrid<M_SB_NDGLYWWL009Entity> rdgM_SB_NDGLYWWL009 = null;

        /// <summary>
        /// These two grids are walked last in SaveReport, after the 009 grid, and get the same
        /// state pass as the others.
        /// </summary>
        private ReportDataGrid<M_SB_NDGLYWWL009QZEntity> rdgM_SB_NDGLYWWL009QZ = null;
        private ReportDataGrid<M_SB_NDGLYWWL009HJEntity> rdgM_SB_NDGLYWWL009HJ = null;
        #endregion

        #region 方法
        /// <summary>
        /// Returns the string produced by the store-specific save, or null when the storage code
        /// matches no case or the save gave null or an empty string. The row-state pass runs only
        /// after the store save, so an exception during the save leaves every row's state as it
        /// was.
        /// </summary>
        private string SaveReport()
        {
            string AppFilePath;
            try
            {
                // Shown topmost before any save work starts; it is closed on each of the three
                // ways out of the method below.
                ldwindow = new LoadlingWindow("正在保存报表，请稍候….");
                ldwindow.Topmost = true;
                ldwindow.Show();
                // Starts null so that an unknown storage code, which hits the default branch,
                // leads to the null return below.
                AppFilePath = null;
                // The storage code is looked up by the full type name of the running control, for
                // example "Mibeto.KJPT.Client.UCYearConnectionTax" for this class itself, so a
                // derived class is looked up under its own name.
                switch (Mibeto.KJPT.Client.App.dStorageLocation[this.GetType().ToString()])
                {
                    // Code 1 is Access only and passes null, whereas code 3 passes the Oracle
                    // result into the same Access save.
                    case 1:
                        AppFilePath = SaveReportToAccess(null);
                        break;
                    // Code 2 is Oracle only; its return value becomes the method's result with no
                    // Access step.
                    case 2:
                        AppFilePath = SaveReportToOracle();
                        break;
                    // Code 3 saves to Oracle first, then to Access with Oracle's result as the
                    // argument; the method's result is whatever the Access save returns.
                    case 3:
                        AppFilePath = SaveReportToOracle();
                        // The Access save is skipped when Oracle returned null or "". For example,
                        // an empty Oracle result leaves AppFilePath as "", the check below fails,
                        // and the method returns null without calling the Access save.
                        if (!string.IsNullOrEmpty(AppFilePath))
                        {
                            AppFilePath = SaveReportToAccess(AppFilePath);
                        }
                        break;
                    // Any other code leaves AppFilePath null, so no row changes state and null is
                    // returned.
                    default:
                        break;
                }
                // Only a non-empty result counts as a completed save; the state changes below and
                // the update of _CZWDBH depend on it.
                if (!string.IsNullOrEmpty(AppFilePath))
                {
                    // Each grid gets the same pass. Rows in the unchanged state keep it, and a row
                    // in any other state becomes modified, so after a save every row ends up
                    // either unchanged or modified.
                    foreach (M_SB_NDGLYWWL001Entity en in this.rdgM_SB_NDGLYWWL001.DataSource)
                    {
                        // Comparing against unchanged, rather than naming other states, means that
                        // every state other than unchanged ends as modified.
                        if (en.BES != BaseEntity.BaseEntityState.TRACKING_UNCHANGED)
                        {
                            en.BES = BaseEntity.BaseEntityState.TRACKING_MODIFIED;
                        }
                    }
                    foreach (M_SB_NDGLYWWL002MXEntity en in this.rdgM_SB_NDGLYWWL002MX.DataSource)
                    {
                        if (en.BES != BaseEntity.BaseEntityState.TRACKING_UNCHANGED)
                        {
                            en.BES = BaseEntity.BaseEntityState.TRACKING_MODIFIED;
                        }
                    }
                    foreach (M_SB_NDGLYWWL003MX1Entity en in this.rdgM_SB_NDGLYWWL003MX1.DataSource)
                    {
                        if (en.BES != BaseEntity.BaseEntityState.TRACKING_UNCHANGED)
                        {
                            en.BES = BaseEntity.BaseEntityState.TRACKING_MODIFIED;
                        }
                    }
                    foreach (M_SB_NDGLYWWL003MX2Entity en in this.rdgM_SB_NDGLYWWL003MX2.DataSource)
                    {
                        if (en.BES != BaseEntity.BaseEntityState.TRACKING_UNCHANGED)
                        {
                            en.BES = BaseEntity.BaseEntityState.TRACKING_MODIFIED;
                        }
                    }
                    foreach (M_SB_NDGLYWWL003MX3Entity en in this.rdgM_SB_NDGLYWWL003MX3.DataSource)
                    {
                        if (en.BES != BaseEntity.BaseEntityState.TRACKING_UNCHANGED)
                        {
                            en.BES = BaseEntity.BaseEntityState.TRACKING_MODIFIED;
                        }
                    }
                    foreach (M_SB_NDGLYWWL003MX4Entity en in this.rdgM_SB_NDGLYWWL003MX4.DataSource)
                    {
                        if (en.BES != BaseEntity.BaseEntityState.TRACKING_UNCHANGED)
                        {
                            en.BES = BaseEntity.BaseEntityState.TRACKING_MODIFIED;
                        }
                    }
                    foreach (M_SB_NDGLYWWL003MX5Entity en in this.rdgM_SB_NDGLYWWL003MX5.DataSource)
                    {
                        if (en.BES != BaseEntity.BaseEntityState.TRACKING_UNCHANGED)
                        {
                            en.BES = BaseEntity.BaseEntityState.TRACKING_MODIFIED;
                        }
                    }
                    foreach (M_SB_NDGLYWWL003MX6Entity en in this.rdgM_SB_NDGLYWWL003MX6.DataSource)
                    {
                        if (en.BES != BaseEntity.BaseEntityState.TRACKING_UNCHANGED)
                        {
                            en.BES = BaseEntity.BaseEntityState.TRACKING_MODIFIED;
                        }
                    }
                    foreach (M_SB_NDGLYWWL004MX1Entity en in this.rdgM_SB_NDGLYWWL004MX1.DataSource)
                    {
                        if (en.BES != BaseEntity.BaseEntityState.TRACKING_UNCHANGED)
                        {
                            en.BES = BaseEntity.BaseEntityState.TRACKING_MODIFIED;
                        }
                    }
                    foreach (M_SB_NDGLYWWL004MX2Entity en in this.rdgM_SB_NDGLYWWL004MX2.DataSource)
                    {
                        if (en.BES != BaseEntity.BaseEntityState.TRACKING_UNCHANGED)
                        {
                            en.BES = BaseEntity.BaseEntityState.TRACKING_MODIFIED;
                        }
                    }
                    foreach (M_SB_NDGLYWWL004MX3Entity en in this.rdgM_SB_NDGLYWWL004MX3.DataSource)
                    {
                        if (en.BES != BaseEntity.BaseEntityState.TRACKING_UNCHANGED)
                        {
                            en.BES = BaseEntity.BaseEntityState.TRACKING_MODIFIED;
                        }
                    }
                    foreach (M_SB_NDGLYWWL004MX4Entity en in this.rdgM_SB_NDGLYWWL004MX4.DataSource)
                    {
                        if (en.BES != BaseEntity.BaseEntityState.TRACKING_UNCHANGED)
                        {
                            en.BES = BaseEntity.BaseEntityState.TRACKING_MODIFIED;
                        }
                    }
                    foreach (M_SB_NDGLYWWL004MX5Entity en in this.rdgM_SB_NDGLYWWL004MX5.DataSource)
                    {
                        if (en.BES != BaseEntity.BaseEntityState.TRACKING_UNCHANGED)
                        {
                            en.BES = BaseEntity.BaseEntityState.TRACKING_MODIFIED;
                        }
                    }
                    foreach (M_SB_NDGLYWWL005Entity en in this.rdgM_SB_NDGLYWWL005.DataSource)
                    {
                        if (en.BES != BaseEntity.BaseEntityState.TRACKING_UNCHANGED)
                        {
                            en.BES = BaseEntity.BaseEntityState.TRACKING_MODIFIED;
                        }
                    }
                    foreach (M_SB_NDGLYWWL006Entity en in this.rdgM_SB_NDGLYWWL006.DataSource)
                    {
                        if (en.BES != BaseEntity.BaseEntityState.TRACKING_UNCHANGED)
                        {
                            en.BES = BaseEntity.BaseEntityState.TRACKING_MODIFIED;
                        }
                    }
                    foreach (M_SB_NDGLYWWL007MX1Entity en in this.rdgM_SB_NDGLYWWL007MX1.DataSource)
                    {
                        if (en.BES != BaseEntity.BaseEntityState.TRACKING_UNCHANGED)
                        {
                            en.BES = BaseEntity.BaseEntityState.TRACKING_MODIFIED;
                        }
                    }
                    foreach (M_SB_NDGLYWWL007MX2Entity en in this.rdgM_SB_NDGLYWWL007MX2.DataSource)
                    {
                        if (en.BES != BaseEntity.BaseEntityState.TRACKING_UNCHANGED)
                        {
                            en.BES = BaseEntity.BaseEntityState.TRACKING_MODIFIED;
                        }
                    }
                    foreach (M_SB_NDGLYWWL007MX3Entity en in this.rdgM_SB_NDGLYWWL007MX3.DataSource)
                    {
                        if (en.BES != BaseEntity.BaseEntityState.TRACKING_UNCHANGED)
                        {
                            en.BES = BaseEntity.BaseEntityState.TRACKING_MODIFIED;
                        }
                    }
                    foreach (M_SB_NDGLYWWL007MX4Entity en in this.rdgM_SB_NDGLYWWL007MX4.DataSource)
                    {
                        if (en.BES != BaseEntity.BaseEntityState.TRACKING_UNCHANGED)
                        {
                            en.BES = BaseEntity.BaseEntityState.TRACKING_MODIFIED;
                        }
                    }
                    foreach (M_SB_NDGLYWWL009Entity en in this.rdgM_SB_NDGLYWWL009.DataSource)
                    {
                        if (en.BES != BaseEntity.BaseEntityState.TRACKING_UNCHANGED)
                        {
                            en.BES = BaseEntity.BaseEntityState.TRACKING_MODIFIED;
                        }
                    }
                    foreach (M_SB_NDGLYWWL009QZEntity en in this.rdgM_SB_NDGLYWWL009QZ.DataSource)
                    {
                        if (en.BES != BaseEntity.BaseEntityState.TRACKING_UNCHANGED)
                        {
                            en.BES = BaseEntity.BaseEntityState.TRACKING_MODIFIED;
                        }
                    }
                    // After this last grid, every row in the grids' data sources is either
                    // unchanged or modified.
                    foreach (M_SB_NDGLYWWL009HJEntity en in this.rdgM_SB_NDGLYWWL009HJ.DataSource)
                    {
                        if (en.BES != BaseEntity.BaseEntityState.TRACKING_UNCHANGED)
                        {
                            en.BES = BaseEntity.BaseEntityState.TRACKING_MODIFIED;
                        }
                    }
                    // The result is stored only after every grid has been processed. An exception
                    // in a grid pass therefore leaves _CZWDBH at its previous value, even though
                    // the store save has already run.
                    _CZWDBH = AppFilePath;
                    ldwindow.Close();
                    return this._CZWDBH;
                }
                else
                {
                    // A null or empty result closes the window and returns null without touching
                    // _CZWDBH or any row state.
                    ldwindow.Close();
                    return null;
                }
            }
            catch (Exception exc)
            {
                // Closes the progress window before the exception goes on to the caller, so a
                // failed lookup, save or grid pass does not leave the window open.
                ldwindow.Close();
                throw exc;
            }
        }
        #endregion
    }
}
