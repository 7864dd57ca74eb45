/*
 * Saves the report through a remote service and locks the selection cells in several grids once a
 * report is shown. SaveGLYWWLReporReport opens a new service client for each call, sends the
 * control's userEntity with the entity and the first-save flag, and returns the service's string
 * result; any failure is rethrown. SetCellReadOnly runs the 2017 and 2018 rules first, then each
 * grid's own routine. The grid routines skip rows marked deleted and lock cells by each row's
 * position in that filtered list.
 */
using Mibeto.KJPT.Client.Commons;
using Mibeto.KJPT.Client.GLYWWL;
using Mibeto.KJPT.Client.Server;
using Mibeto.KJPT.Client.Server.GLYWWLNBService;
using Mibeto.KJPT.ClientBLL;
using Mibeto.KJPT.ClientEntity;
using Microsoft.Win32;
using NPOI.XSSF.UserModel;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using BaseEntity = Mibeto.KJPT.ClientEntity.BaseEntity;

namespace Mibeto.KJPT.Client.AssetReport
{
    /// <summary>
    /// DeclarationReportControl.xaml 的交互逻辑
    /// </summary>
    public partial class DeclarationReportControl : UserControl
    {
        #region "保存部分后台数据交换方法"
        public string SaveGLYWWLReporReport(SaveGLYWWLReporEntity entity, bool isFirstSave)
        {
            try
            {
                // The using block disposes the client whether the service call returns or throws.
                using (GLYWWLNBServiceClient client = Common.GenerateGLYWWLNBServiceClient())
                {
                    return client.SaveGLYWWLReporReport(userEntity, entity, isFirstSave);
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        #endregion

        #region --设置控件需要只读

        /// <summary>
        /// 设置单元格只读：报表显示后，对各表逐一设置（与增删行时的设置相同），并执行 2017、2018 报表的单元格状态
        /// （选择列只读、合计格按明细是否填全只读；编辑时的规则对各年度报表都一样，两者都执行）
        /// </summary>
        private void SetCellReadOnly()
        {
            // The year rules run before the per-grid routines, so for any cell both touch, the
            // per-grid setting is applied last.
            SetCellReadOnly_2017();
            SetCellReadOnly_2018();
            SetCellIsReadOnlyG110000();
            SetCellIsReadOnlyG107000_1();
            SetCellIsReadOnlyG107000_2();
            SetCellIsReadOnlyG112000();
        }

        /// <summary>
        /// 设置控件需要只读
        /// </summary>
        private void SetCellIsReadOnlyG110000()
        {
        }

        /// <summary>
        /// 融通资金
        /// </summary>
        private void SetCellIsReadOnlyG107000_1()
        {
            try
            {
                // Deleted rows are filtered out, so i counts only live rows; with rows A, B
                // (deleted), C, row C is addressed as "1".
                List<M_SB_GN2016_RTZJEntity> list = FinancingGrid.DataSource.Where(p => p.BES != BaseEntity.BaseEntityState.Delete).ToList();
                // An empty or all-deleted grid leaves every cell as it was.
                if (list.Count > 0)
                {
                    for (int i = 0; i < list.Count; i++)
                    {
                        // Column "2" is made read-only, and its tooltip tells the user to
                        // double-click the cell to choose a value instead of typing.
                        FinancingGrid.SetCellIsReadOnly("2", i.ToString(), true);
                        FinancingGrid.SetCellTooltip("2", i.ToString(), "双击单元格选择");
                    }
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 融通资金2
        /// </summary>
        private void SetCellIsReadOnlyG107000_2()
        {
            try
            {
                // Same filtering as the financing grid: row indexes skip rows whose state is
                // Delete.
                List<M_SB_GN2016_RTZJ2Entity> list = FinancingDetailGrid.DataSource.Where(p => p.BES != BaseEntity.BaseEntityState.Delete).ToList();
                if (list.Count > 0)
                {
                    for (int i = 0; i < list.Count; i++)
                    {
                        FinancingDetailGrid.SetCellIsReadOnly("2", i.ToString(), true);
                        FinancingDetailGrid.SetCellTooltip("2", i.ToString(), "双击单元格选择");
                    }
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 交往关联信息
        /// </summary>
        private void SetCellIsReadOnlyG112000()
        {
            try
            {
                List<M_SB_GN2016_JWGLXXEntity> list = JwglxxGrid.DataSource.Where(p => p.BES != BaseEntity.BaseEntityState.Delete).ToList();
                if (list.Count > 0)
                {
                    for (int i = 0; i < list.Count; i++)
                    {
                        // Both columns "1" and "2" are locked, but only column "1" gets the
                        // double-click tooltip.
                        JwglxxGrid.SetCellIsReadOnly("1", i.ToString(), true);
                        JwglxxGrid.SetCellIsReadOnly("2", i.ToString(), true);
                        JwglxxGrid.SetCellTooltip("1", i.ToString(), "双击单元格选择");
                    }
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        #endregion
    }
}
