/*
 * Builds the empty set of small-scale VAT declaration grids and saves the filled grids to the
 * configured stores. ReportLoadingFromNull turns each template in dTemplate into a ReportDataGrid
 * and returns them keyed by report code. SaveSmallReport uses the storage mode in
 * App.dStorageLocation to pick Access, Oracle or both, with SaveSmallReportToOracleNEW packing the
 * grid data into one server save entity. A successful save returns a key that is stored in
 * ApplyKey and marks the grid rows for update. pageStatus, ApplyKey and the grid fields are shared
 * state that decide which tables are built and how the next save is sent.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using Mibeto.KJPT.Client.Commons;
using Mibeto.KJPT.ClientEntity;
using System.Windows.Markup;


namespace Mibeto.KJPT.Client.Vat.GeneralReport.SmallVAT
{
    /// <summary>
    /// UCSmallVATtestNew.xaml 的交互逻辑
    /// </summary>
    public partial class UCSmallVATtestNew : UserControl, IComponentConnector, IStyleConnector
    {
        /// <summary>
        /// 申报导入
        /// </summary>
        /// <param name="IsReadOnly">是否只读</param>
        /// <param name="dTemplate">报表模板</param>
        Dictionary<string, Object> ReportLoadingFromNull(bool IsReadOnly, Dictionary<string, UC_SB_BBMBEntity> dTemplate)
        {
            // Any exception from template lookup or grid generation is rethrown to the caller, so
            // a partial dictionary is never returned.
            try
            {
                // Empties the shared ReportHelper.dLoadingReports before any form is generated in
                // this call.
                ReportHelper.dLoadingReports.Clear();
                // Each report code is used three times: as the dTemplate key, as GenerateForm's
                // first argument and as the key in this dictionary. Dictionary.Add throws on a
                // repeated key, so each code may be added only once.
                Dictionary<string, Object> dic = new Dictionary<string, Object>();
                #region 国地表
                #region 主表
                #region 小规模纳税人增值税申报表

				// The dTemplate indexer throws KeyNotFoundException if the code has no template.
				// MBNR is the template content, and IsReadOnly is passed through to every
				// generated grid.
				ReportDataGrid<M_SMALL_ZZSSBTESTZBEntity> M_SMALL_ZZSSBTESTZBBKL = ReportHelper.GenerateForm<M_SMALL_ZZSSBTESTZBEntity>("M_SMALL_ZZSSBTESTZB", "MSMALLZZSSBTESTZB", dTemplate["M_SMALL_ZZSSBTESTZB"].MBNR, IsReadOnly);
		        // Merges the block from column 1 row 0 to column 2 row 1, which is a 2 by 2 area
		        // of four cells.
		        M_SMALL_ZZSSBTESTZBBKL.MergeCells(new GridPointEntity() { ColumnPoint = 1, RowPoint = 0 }, new GridPointEntity() { ColumnPoint = 2, RowPoint = 1 }, false);
                // Sets font size 11 on the cell named by the string pair "3" and "17".
                M_SMALL_ZZSSBTESTZBBKL.SetCellFontSize("3", "17", 11);
		        dic.Add("M_SMALL_ZZSSBTESTZB", M_SMALL_ZZSSBTESTZBBKL);				

				#endregion
				#endregion
                #region 附表一
                #region 小规模纳税人增值税申报表附列资料(一)

				// The four attachment grids here and below are generated from their templates with
				// no extra layout or clearing.
				ReportDataGrid<M_SMALL_ZZSSBTESTFB1MX1Entity> M_SMALL_ZZSSBTESTFB1MX1BKL = ReportHelper.GenerateForm<M_SMALL_ZZSSBTESTFB1MX1Entity>("M_SMALL_ZZSSBTESTFB1MX1", "MSMALLZZSSBTESTFB1MX1", dTemplate["M_SMALL_ZZSSBTESTFB1MX1"].MBNR, IsReadOnly);
		        dic.Add("M_SMALL_ZZSSBTESTFB1MX1", M_SMALL_ZZSSBTESTFB1MX1BKL);				

				#endregion

                #region 小规模纳税人增值税申报表附列资料(二)

				ReportDataGrid<M_SMALL_ZZSSBTESTFB1MX2Entity> M_SMALL_ZZSSBTESTFB1MX2BKL = ReportHelper.GenerateForm<M_SMALL_ZZSSBTESTFB1MX2Entity>("M_SMALL_ZZSSBTESTFB1MX2", "MSMALLZZSSBTESTFB1MX2", dTemplate["M_SMALL_ZZSSBTESTFB1MX2"].MBNR, IsReadOnly);
		        dic.Add("M_SMALL_ZZSSBTESTFB1MX2", M_SMALL_ZZSSBTESTFB1MX2BKL);				

				#endregion

                #region 小规模纳税人增值税申报表附列资料(一)

				ReportDataGrid<M_SMALL_ZZSSBTESTFB1MX3Entity> M_SMALL_ZZSSBTESTFB1MX3BKL = ReportHelper.GenerateForm<M_SMALL_ZZSSBTESTFB1MX3Entity>("M_SMALL_ZZSSBTESTFB1MX3", "MSMALLZZSSBTESTFB1MX3", dTemplate["M_SMALL_ZZSSBTESTFB1MX3"].MBNR, IsReadOnly);
		        dic.Add("M_SMALL_ZZSSBTESTFB1MX3", M_SMALL_ZZSSBTESTFB1MX3BKL);				

				#endregion

                #region 小规模纳税人增值税申报表附列资料(二)

				ReportDataGrid<M_SMALL_ZZSSBTESTFB1MX4Entity> M_SMALL_ZZSSBTESTFB1MX4BKL = ReportHelper.GenerateForm<M_SMALL_ZZSSBTESTFB1MX4Entity>("M_SMALL_ZZSSBTESTFB1MX4", "MSMALLZZSSBTESTFB1MX4", dTemplate["M_SMALL_ZZSSBTESTFB1MX4"].MBNR, IsReadOnly);
		        dic.Add("M_SMALL_ZZSSBTESTFB1MX4", M_SMALL_ZZSSBTESTFB1MX4BKL);				

				#endregion


                #endregion
                #region 附表二
                #region 小规模纳税人减免税申报明细表_计算项目
				// For the exemption detail grid the generated rows are cleared, so the table
				// starts with no data.
				ReportDataGrid<M_SMALL_ZZSSBTESTJMSBMXB_JSXMEntity> M_SMALL_ZZSSBTESTJMSBMXB_JSXMBKL = ReportHelper.GenerateForm<M_SMALL_ZZSSBTESTJMSBMXB_JSXMEntity>("M_SMALL_ZZSSBTESTJMSBMXB_JSXM", "MSMALLZZSSBTESTJMSBMXBJSXM", dTemplate["M_SMALL_ZZSSBTESTJMSBMXB_JSXM"].MBNR, IsReadOnly);
                M_SMALL_ZZSSBTESTJMSBMXB_JSXMBKL.DataSource.Clear();
                // When pageStatus is 1 the add and delete buttons are turned off. This is set
                // before DataBinding so the binding sees the flag.
                if (pageStatus == 1)
                {
                    M_SMALL_ZZSSBTESTJMSBMXB_JSXMBKL.isAddAndDeleteButton = false;
                }
                // Rebinds the now empty source so the grid shows the cleared state.
                M_SMALL_ZZSSBTESTJMSBMXB_JSXMBKL.DataBinding(M_SMALL_ZZSSBTESTJMSBMXB_JSXMBKL.DataSource);
		        dic.Add("M_SMALL_ZZSSBTESTJMSBMXB_JSXM", M_SMALL_ZZSSBTESTJMSBMXB_JSXMBKL);

                #endregion

                #region 小规模纳税人减免税申报明细表_免税项目明细(一)

				// Same clear, flag and rebind steps as the calculation items grid, applied to the
				// first exemption item grid.
				ReportDataGrid<M_SMALL_ZZSSBTESTJMSBMXB_MSXMMX1Entity> M_SMALL_ZZSSBTESTJMSBMXB_MSXMMX1BKL = ReportHelper.GenerateForm<M_SMALL_ZZSSBTESTJMSBMXB_MSXMMX1Entity>("M_SMALL_ZZSSBTESTJMSBMXB_MSXMMX1", "MSMALLZZSSBTESTJMSBMXBMSXMMX1", dTemplate["M_SMALL_ZZSSBTESTJMSBMXB_MSXMMX1"].MBNR, IsReadOnly);
                M_SMALL_ZZSSBTESTJMSBMXB_MSXMMX1BKL.DataSource.Clear();
                if (pageStatus == 1)
                {
                    M_SMALL_ZZSSBTESTJMSBMXB_MSXMMX1BKL.isAddAndDeleteButton = false;
                }
                M_SMALL_ZZSSBTESTJMSBMXB_MSXMMX1BKL.DataBinding(M_SMALL_ZZSSBTESTJMSBMXB_MSXMMX1BKL.DataSource);
		        dic.Add("M_SMALL_ZZSSBTESTJMSBMXB_MSXMMX1", M_SMALL_ZZSSBTESTJMSBMXB_MSXMMX1BKL);				

				#endregion

                #region 小规模纳税人减免税申报明细表_免税项目明细(二)

				// Unlike the two grids above, this grid is added as generated, without clearing or
				// rebinding.
				ReportDataGrid<M_SMALL_ZZSSBTESTJMSBMXB_MSXMMX2Entity> M_SMALL_ZZSSBTESTJMSBMXB_MSXMMX2BKL = ReportHelper.GenerateForm<M_SMALL_ZZSSBTESTJMSBMXB_MSXMMX2Entity>("M_SMALL_ZZSSBTESTJMSBMXB_MSXMMX2", "MSMALLZZSSBTESTJMSBMXBMSXMMX2", dTemplate["M_SMALL_ZZSSBTESTJMSBMXB_MSXMMX2"].MBNR, IsReadOnly);
		        dic.Add("M_SMALL_ZZSSBTESTJMSBMXB_MSXMMX2", M_SMALL_ZZSSBTESTJMSBMXB_MSXMMX2BKL);				

				#endregion

                #endregion
                #region 智能申报数据清除
                // The two online declaration grids exist only when pageStatus is 1. Their template
                // keys must be in dTemplate only in that case.
                if (pageStatus == 1)
                {
                    #region 小规模纳税人减免税申报明细表_计算项目智能申报
                    // The cleared source is rebound so the grid starts empty. No add and delete
                    // flag is set here.
                    ReportDataGrid<M_SMALLZNBS_JSXMEntity> M_SMALL_ZZSSBTESTJMSBMXB_JSXM_ZNSBBKL = ReportHelper.GenerateForm<M_SMALLZNBS_JSXMEntity>("M_SMALLZNBS_JSXM", "MSMALLZNBSJSXM", dTemplate["M_SMALLZNBS_JSXM"].MBNR, IsReadOnly);
                    M_SMALL_ZZSSBTESTJMSBMXB_JSXM_ZNSBBKL.DataSource.Clear();
                    M_SMALL_ZZSSBTESTJMSBMXB_JSXM_ZNSBBKL.DataBinding(M_SMALL_ZZSSBTESTJMSBMXB_JSXM_ZNSBBKL.DataSource);
                    dic.Add("M_SMALLZNBS_JSXM", M_SMALL_ZZSSBTESTJMSBMXB_JSXM_ZNSBBKL);
                    #endregion

                    #region 小规模纳税人减免税申报明细表_免税项目明细(一)智能申报

                    ReportDataGrid<M_SMALLZNBS_MSXMEntity> M_SMALL_ZZSSBTESTJMSBMXB_MSXMMX1_ZNSBBKL = ReportHelper.GenerateForm<M_SMALLZNBS_MSXMEntity>("M_SMALLZNBS_MSXM", "MSMALLZNBSMSXM", dTemplate["M_SMALLZNBS_MSXM"].MBNR, IsReadOnly);
                    M_SMALL_ZZSSBTESTJMSBMXB_MSXMMX1_ZNSBBKL.DataSource.Clear();
                    M_SMALL_ZZSSBTESTJMSBMXB_MSXMMX1_ZNSBBKL.DataBinding(M_SMALL_ZZSSBTESTJMSBMXB_MSXMMX1_ZNSBBKL.DataSource);
                    dic.Add("M_SMALLZNBS_MSXM", M_SMALL_ZZSSBTESTJMSBMXB_MSXMMX1_ZNSBBKL);
                    #endregion

                }
                #endregion
                #endregion
                // Values are typed as Object, so callers must cast each one back to its
                // ReportDataGrid<T>.
                return dic;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 保存小规模纳税人报表(国地表)
        /// </summary>
        string SaveSmallReport()
        {
            try
            {
                // The loading window is shown topmost and closed on every exit path: success, an
                // empty key, or an exception.
                ldwindow = new LoadlingWindow("正在保存报表，请稍候….");
                ldwindow.Topmost = true;
                ldwindow.Show();
                // zj stays null if the storage value is not 1, 2 or 3, and the method then returns
                // null.
                string zj = null;
                //95M6报表保存相关
                if (App.dStorageLocation["Mibeto.KJPT.Client.ZZS.UCZZS.SmallVAT.UCSmallVATtestNew"] == 1)
                {
                    // Mode 1 saves only to Access. A null key is passed because no Oracle save has
                    // happened first.
                    zj = SaveSmallReportToAccess(null);
                }
                //新保存方式相关
                else if (App.dStorageLocation["Mibeto.KJPT.Client.ZZS.UCZZS.SmallVAT.UCSmallVATtestNew"] == 2)
                {
                    zj = SaveSmallReportToOracleNEW();
                }
                //先保存新的oracle，在保存access数据
                else if (App.dStorageLocation["Mibeto.KJPT.Client.ZZS.UCZZS.SmallVAT.UCSmallVATtestNew"] == 3)
                {
                    // Mode 3 saves to Oracle first. The Access save runs only when Oracle returned
                    // a key and pageStatus is not 1.
                    zj = SaveSmallReportToOracleNEW();
                    if (!string.IsNullOrEmpty(zj))
                    {
                        if (pageStatus != 1)
                        {
                            // The Oracle key is passed to the Access save, and its result replaces
                            // zj. An empty result from Access therefore makes the whole save
                            // return null.
                            zj = SaveSmallReportToAccess(zj);
                        }
                    }
                }

                // A non-empty key means success. Every row not in ADD state is set to UPDATE, so
                // the next save treats it as an existing record. For example, a loaded row becomes
                // UPDATE, while a row still marked ADD keeps ADD.
                if (!string.IsNullOrEmpty(zj))
                {
                    // The main grid is iterated directly, while every other grid below is checked
                    // for null first.
                    foreach (M_SMALL_ZZSSBTESTZBEntity item in rdgM_SMALL_ZZSSBTESTZB.DataSource)
                    {
                        if (item.BES != BaseEntity.BaseEntityState.ADD)
                        {
                            item.BES = BaseEntity.BaseEntityState.UPDATE;
                        }
                    }
                    if (rdgM_SMALL_ZZSSBTESTFB1_KC3 != null)
                    {
                        foreach (M_SMALL_ZZSSBTESTFB1MX1Entity item in rdgM_SMALL_ZZSSBTESTFB1_KC3.DataSource)
                        {
                            if (item.BES != BaseEntity.BaseEntityState.ADD)
                            {
                                item.BES = BaseEntity.BaseEntityState.UPDATE;
                            }
                        }
                    }
                    if (rdgM_SMALL_ZZSSBTESTFB1_JS3 != null)
                    {
                        foreach (M_SMALL_ZZSSBTESTFB1MX2Entity item in rdgM_SMALL_ZZSSBTESTFB1_JS3.DataSource)
                        {
                            if (item.BES != BaseEntity.BaseEntityState.ADD)
                            {
                                item.BES = BaseEntity.BaseEntityState.UPDATE;
                            }
                        }
                    }
                    if (rdgM_SMALL_ZZSSBTESTFB1_KC5 != null)
                    {
                        foreach (M_SMALL_ZZSSBTESTFB1MX3Entity item in rdgM_SMALL_ZZSSBTESTFB1_KC5.DataSource)
                        {
                            if (item.BES != BaseEntity.BaseEntityState.ADD)
                            {
                                item.BES = BaseEntity.BaseEntityState.UPDATE;
                            }
                        }
                    }
                    if (rdgM_SMALL_ZZSSBTESTFB1_JS5 != null)
                    {
                        foreach (M_SMALL_ZZSSBTESTFB1MX4Entity item in rdgM_SMALL_ZZSSBTESTFB1_JS5.DataSource)
                        {
                            if (item.BES != BaseEntity.BaseEntityState.ADD)
                            {
                                item.BES = BaseEntity.BaseEntityState.UPDATE;
                            }
                        }
                    }
                    // The exemption and online declaration grids go through the same state change
                    // as the attachment grids.
                    if (ExemptionDetailGrid != null)
                    {
                        foreach (M_SMALL_ZZSSBTESTJMSBMXB_JSXMEntity item in ExemptionDetailGrid.DataSource)
                        {
                            if (item.BES != BaseEntity.BaseEntityState.ADD)
                            {
                                item.BES = BaseEntity.BaseEntityState.UPDATE;
                            }
                        }
                    }
                    if (ExemptionGridMSXMMX1 != null)
                    {
                        foreach (M_SMALL_ZZSSBTESTJMSBMXB_MSXMMX1Entity item in ExemptionGridMSXMMX1.DataSource)
                        {
                            if (item.BES != BaseEntity.BaseEntityState.ADD)
                            {
                                item.BES = BaseEntity.BaseEntityState.UPDATE;
                            }
                        }
                    }
                    if (ExemptionGridMSXMMX2 != null)
                    {
                        foreach (M_SMALL_ZZSSBTESTJMSBMXB_MSXMMX2Entity item in ExemptionGridMSXMMX2.DataSource)
                        {
                            if (item.BES != BaseEntity.BaseEntityState.ADD)
                            {
                                item.BES = BaseEntity.BaseEntityState.UPDATE;
                            }
                        }
                    } 
                    if (ExemptionDetailOnlineGrid != null)
                    {
                        foreach (M_SMALLZNBS_JSXMEntity item in ExemptionDetailOnlineGrid.DataSource)
                        {
                            if (item.BES != BaseEntity.BaseEntityState.ADD)
                            {
                                item.BES = BaseEntity.BaseEntityState.UPDATE;
                            }
                        }
                    }
                    if (ExemptionGridMSXMMX1Znsb != null)
                    {
                        foreach (M_SMALLZNBS_MSXMEntity item in ExemptionGridMSXMMX1Znsb.DataSource)
                        {
                            if (item.BES != BaseEntity.BaseEntityState.ADD)
                            {
                                item.BES = BaseEntity.BaseEntityState.UPDATE;
                            }
                        }
                    }                    

                   
                    // Storing the key makes SaveSmallReportToOracleNEW send the next save with the
                    // new-record flag set to false.
                    ApplyKey = zj;
                    ldwindow.Close();
                    return zj;
                }
                else
                {
                    // On an empty key no row states change and ApplyKey keeps its old value.
                    ldwindow.Close();
                    return null;
                }
            }
            catch (Exception ex)
            {
                ldwindow.Close();
                throw ex;
            }
        }
        /// <summary>
        /// 保存到Oracle
        /// </summary>
        public string SaveSmallReportToOracleNEW()
        {
            try
            {
                // One key is built from the taxpayer number, tax category code and period dates.
                // It is then copied into the header, the record and the main entity, so all three
                // refer to the same declaration.
                var SB_SBZB = new Mibeto.KJPT.Client.Server.CWBBService.SB_SBZBEntity();
                SB_SBZB.ZJ = Commons.Common.GetApplyKey(App.SelectedQYXX.QYSH, TaxCategoryCode, PeriodStartDate, PeriodEndDate);
                SB_SBZB.SBBLB = TaxCategoryCode;
                var SB_CWBB_GY_BT = new Client.Server.CWBBService.SB_CWBB_GY_BTEntity();
                SB_CWBB_GY_BT.CZWDBH = SB_SBZB.ZJ;
                // F_SQZB_ZJ is set from CZWDBH, which already holds SB_SBZB.ZJ.
                SB_CWBB_GY_BT.F_SQZB_ZJ = SB_CWBB_GY_BT.CZWDBH;
                SB_CWBB_GY_BT.QYSH = Commons.App.SelectedQYXX.QYSH;
                SB_CWBB_GY_BT.QYMC = Commons.App.SelectedQYXX.QYMC;

                SB_CWBB_GY_BT.SSKSRQ = PeriodStartDate;
                SB_CWBB_GY_BT.SSJSRQ = PeriodEndDate;
                SB_CWBB_GY_BT.TBRQ = FilingDate;

                // The header's updater comes from userEntity.Guid, while the record's saver below
                // comes from YHGLGUID. These are two different user identifiers.
                SB_CWBB_GY_BT.GXR = Commons.App.loginResultEntity.userEntity.Guid;
                // Timestamps are taken from the server, not the local clock.
                SB_CWBB_GY_BT.GXSJ = Commons.Common.GetServerDataTime();
                SB_CWBB_GY_BT.TBZT = FillStatus;
                var SB_SBJLB = new Mibeto.KJPT.Client.Server.CWBBService.SB_SBJLBEntity();
                SB_SBJLB.ZJ = SB_CWBB_GY_BT.F_SQZB_ZJ;
                SB_SBJLB.CZWDBH = SB_CWBB_GY_BT.F_SQZB_ZJ;
                SB_SBJLB.F_SBZB_ZJ = SB_SBZB.ZJ;
                SB_SBJLB.NSRDZDAH = Commons.App.SelectedQYXX.QYBZZD_1;
                SB_SBJLB.NSRSBH = Commons.App.SelectedQYXX.QYSH;
                SB_SBJLB.NSRMC = Commons.App.SelectedQYXX.QYMC;
                SB_SBJLB.PZZLDM = TaxCategoryCode;
                SB_SBJLB.SBLBDM = TaxCategoryCode;
                SB_SBJLB.SSSQQ = PeriodStartDate;
                SB_SBJLB.SSSQZ = PeriodEndDate;
                // The record's status is always written as 1 by this method.
                SB_SBJLB.SBZT = 1;
                SB_SBJLB.BCR = Commons.App.loginResultEntity.YHGLGUID;
                SB_SBJLB.BCSJ = Commons.Common.GetServerDataTime();




                // The converted data is keyed by report code. Each value read below must be a List
                // of the matching service entity type.
                var dReports = ReportTemplateToReportOracleEntityNEW(SB_CWBB_GY_BT.F_SQZB_ZJ);
                //服务器保存实体类型
                Mibeto.KJPT.Client.Server.CWBBService.CommonSaveFinancialStatementEntity financialEntity = new Client.Server.CWBBService.CommonSaveFinancialStatementEntity();
                financialEntity.SB_SBZBEntity = SB_SBZB;
                financialEntity.SB_CWBB_GY_BT = SB_CWBB_GY_BT;
                financialEntity.sb_sbjlb = SB_SBJLB;

                #region 国税表数据
                #region 小规模纳税人增值税申报表
                if (dReports.ContainsKey("M_SMALL_ZZSSBTESTZB"))
                {
                    // The main declaration table is sent whenever its data is present, with no
                    // visibility check.
                    financialEntity.listSB_CWBB_GY_7L = (dReports["M_SMALL_ZZSSBTESTZB"] as List<Client.Server.CWBBService.SB_CWBB_GY_7LEntity>).ToArray();
                }
                #endregion

                #region 小规模纳税人增值税申报表附列资料(一,二)(附表1)
                // Attachment 1 is sent only when its tab is visible or pageStatus is 1. The
                // combined key "M_SMALL_ZZSSBTESTFB1" carries both of its detail sets.
                if (tiSmallVATFB.Visibility == Visibility.Visible || pageStatus == 1)
                {
                    if (dReports.ContainsKey("M_SMALL_ZZSSBTESTFB1"))
                    {
                        financialEntity.listSB_CWBB_GY_4L = (dReports["M_SMALL_ZZSSBTESTFB1"] as List<Client.Server.CWBBService.SB_CWBB_GY_4LEntity>).ToArray();
                    }
                }
                #endregion

                #region 小规模纳税人减免税申报明细表(一，二)(附表2)
                // Attachment 2 is sent from the "M_SMALL_ZZSSBTESTJMSBMXB_MSXMMX2" entry only,
                // under the same visibility or pageStatus rule.
                if (tiSmallVATJMSMX.Visibility == Visibility.Visible || pageStatus == 1)
                {
                    if (dReports.ContainsKey("M_SMALL_ZZSSBTESTJMSBMXB_MSXMMX2"))
                    {
                        financialEntity.listSB_CWBB_GY_6L = (dReports["M_SMALL_ZZSSBTESTJMSBMXB_MSXMMX2"] as List<Client.Server.CWBBService.SB_CWBB_GY_6LEntity>).ToArray();
                    }
                }
                #endregion

                #endregion


                #region 智能申报          
                // Online declaration data is added only when pageStatus is 1 and its tab is
                // visible. Both conditions must hold.
                if (pageStatus == 1 && tiSmallZNBS.Visibility == Visibility.Visible)
                {
                    #region 国税
                    var znbsList = SaveZNSBNEW(SB_CWBB_GY_BT.F_SQZB_ZJ);
                    // A null list from SaveZNSBNEW leaves listSB_CWBB_GY_15L unset instead of
                    // sending an empty array.
                    if (znbsList!=null)
                    {
                        financialEntity.listSB_CWBB_GY_15L = znbsList.ToArray();
                    }
                   
                    #endregion
                }
                #endregion

                string zj = null;

                // The third argument is true when ApplyKey is empty. For example, on the first
                // save ApplyKey is null and true is sent. SaveSmallReport then stores the returned
                // key, so the second save sends false.
                if (string.IsNullOrEmpty(ApplyKey))
                {
                    zj = Commons.ServerConfigManager.GYSaveFinancialStatementReport(financialEntity, userEntity, true);
                }
                else
                {
                    zj = Commons.ServerConfigManager.GYSaveFinancialStatementReport(financialEntity, userEntity, false);
                }

                // The service's key is returned unchanged. SaveSmallReport treats a null or empty
                // value as a failed save.
                return zj;

            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
    }
}
