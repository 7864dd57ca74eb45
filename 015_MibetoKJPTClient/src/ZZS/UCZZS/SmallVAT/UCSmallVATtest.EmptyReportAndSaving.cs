/*
 * Builds the empty grids for a small-scale VAT return and saves a filled return to the storage
 * chosen for this control. ReportLoadingFromNull creates each grid from the template keyed by its
 * table name and returns the grids in a dictionary under those same names. SaveSmallReport picks a
 * save path from App.dStorageLocation, using the control's full type name as the key, and calls
 * SaveSmallReportToOracle, SaveSmallReportToAccess or both. On success it marks rows unchanged and
 * stores the returned code in OperationNodeCode. That field is shared state: while it is empty a
 * save inserts, and once set later saves reuse it and update.
 */
using Mibeto.KJPT.Client.Commons;
using Mibeto.KJPT.Client.Server.MibetoService;
using Mibeto.KJPT.ClientBLL;
using Mibeto.KJPT.ClientEntity;
using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using BaseEntity = Mibeto.KJPT.ClientEntity.BaseEntity;

namespace Mibeto.KJPT.Client.ZZS.UCZZS.SmallVAT
{
    /// <summary>
    /// UCSmallVATtest.xaml 的交互逻辑
    /// </summary>
    public partial class UCSmallVATtest : UserControl
    {
        /// <summary>
        /// Every table name looked up in dTemplate must be present, or the Dictionary indexer
        /// throws KeyNotFoundException; when MonthStatus is 1 the keys M_SMALLZNBS_JSXM and
        /// M_SMALLZNBS_MSXM are also required. The values are ReportDataGrid instances stored as
        /// object, so callers must cast them back to the matching generic type.
        /// </summary>
        private Dictionary<string, object> ReportLoadingFromNull(bool IsReadOnly, Dictionary<string, UC_SB_BBMBEntity> dTemplate)
        {
            try
            {
                // Empties ReportHelper's shared dLoadingReports before any grid is generated for
                // this load.
                ReportHelper.dLoadingReports.Clear();
                Dictionary<string, object> dReports = new Dictionary<string, object>();

                //主表
                ReportDataGrid<M_SMALL_ZZSSBTESTZBEntity> rd_zb = ReportHelper.GenerateForm<M_SMALL_ZZSSBTESTZBEntity>("M_SMALL_ZZSSBTESTZB", "MSMALLZZSSBTESTZB", dTemplate["M_SMALL_ZZSSBTESTZB"].MBNR, IsReadOnly);
                // Merges the block from column 1, row 0 to column 2, row 1, two columns by two
                // rows, on the main-table grid just generated.
                rd_zb.MergeCells(new GridPointEntity() { ColumnPoint = 1, RowPoint = 0 }, new GridPointEntity() { ColumnPoint = 2, RowPoint = 1 }, false);
                // Applied after GenerateForm so it changes the generated grid rather than the
                // template text.
                rd_zb.SetCellFontSize("3", "17", 11d);
                dReports.Add("M_SMALL_ZZSSBTESTZB", rd_zb);

                //附表
                ReportDataGrid<M_SMALL_ZZSSBTESTFB1MX1Entity> rd_fb1mx1 = ReportHelper.GenerateForm<M_SMALL_ZZSSBTESTFB1MX1Entity>("M_SMALL_ZZSSBTESTFB1MX1", "MSMALLZZSSBTESTFB1MX1", dTemplate["M_SMALL_ZZSSBTESTFB1MX1"].MBNR, IsReadOnly);
                dReports.Add("M_SMALL_ZZSSBTESTFB1MX1", rd_fb1mx1);
                ReportDataGrid<M_SMALL_ZZSSBTESTFB1MX2Entity> rd_fb1mx2 = ReportHelper.GenerateForm<M_SMALL_ZZSSBTESTFB1MX2Entity>("M_SMALL_ZZSSBTESTFB1MX2", "MSMALLZZSSBTESTFB1MX2", dTemplate["M_SMALL_ZZSSBTESTFB1MX2"].MBNR, IsReadOnly);
                dReports.Add("M_SMALL_ZZSSBTESTFB1MX2", rd_fb1mx2);
                ReportDataGrid<M_SMALL_ZZSSBTESTFB1MX3Entity> rd_fb1mx3 = ReportHelper.GenerateForm<M_SMALL_ZZSSBTESTFB1MX3Entity>("M_SMALL_ZZSSBTESTFB1MX3", "MSMALLZZSSBTESTFB1MX3", dTemplate["M_SMALL_ZZSSBTESTFB1MX3"].MBNR, IsReadOnly);
                dReports.Add("M_SMALL_ZZSSBTESTFB1MX3", rd_fb1mx3);
                ReportDataGrid<M_SMALL_ZZSSBTESTFB1MX4Entity> rd_fb1mx4 = ReportHelper.GenerateForm<M_SMALL_ZZSSBTESTFB1MX4Entity>("M_SMALL_ZZSSBTESTFB1MX4", "MSMALLZZSSBTESTFB1MX4", dTemplate["M_SMALL_ZZSSBTESTFB1MX4"].MBNR, IsReadOnly);
                dReports.Add("M_SMALL_ZZSSBTESTFB1MX4", rd_fb1mx4);

                //减免税申报明细表
                ReportDataGrid<M_SMALL_ZZSSBTESTJMSBMXB_JSXMEntity> rd_jsxm = ReportHelper.GenerateForm<M_SMALL_ZZSSBTESTJMSBMXB_JSXMEntity>("M_SMALL_ZZSSBTESTJMSBMXB_JSXM", "MSMALLZZSSBTESTJMSBMXBJSXM", dTemplate["M_SMALL_ZZSSBTESTJMSBMXB_JSXM"].MBNR, IsReadOnly);
                // This is the empty-report path, so any rows GenerateForm produced are dropped and
                // the grid is rebound to the now empty source.
                rd_jsxm.DataSource.Clear();
                // When MonthStatus is 1 the add/delete buttons are turned off, and the flag is set
                // before DataBinding is called.
                if (MonthStatus == 1)
                {
                    rd_jsxm.isAddAndDeleteButton = false;
                }
                rd_jsxm.DataBinding(rd_jsxm.DataSource);
                dReports.Add("M_SMALL_ZZSSBTESTJMSBMXB_JSXM", rd_jsxm);

                ReportDataGrid<M_SMALL_ZZSSBTESTJMSBMXB_MSXMMX1Entity> rd_msxmmx1 = ReportHelper.GenerateForm<M_SMALL_ZZSSBTESTJMSBMXB_MSXMMX1Entity>("M_SMALL_ZZSSBTESTJMSBMXB_MSXMMX1", "MSMALLZZSSBTESTJMSBMXBMSXMMX1", dTemplate["M_SMALL_ZZSSBTESTJMSBMXB_MSXMMX1"].MBNR, IsReadOnly);
                rd_msxmmx1.DataSource.Clear();
                if (MonthStatus == 1)
                {
                    rd_msxmmx1.isAddAndDeleteButton = false;
                }
                rd_msxmmx1.DataBinding(rd_msxmmx1.DataSource);
                dReports.Add("M_SMALL_ZZSSBTESTJMSBMXB_MSXMMX1", rd_msxmmx1);

                // Unlike the two detail grids above, this one is neither cleared nor rebound, so
                // it keeps whatever rows GenerateForm gave it.
                ReportDataGrid<M_SMALL_ZZSSBTESTJMSBMXB_MSXMMX2Entity> rd_msxmmx2 = ReportHelper.GenerateForm<M_SMALL_ZZSSBTESTJMSBMXB_MSXMMX2Entity>("M_SMALL_ZZSSBTESTJMSBMXB_MSXMMX2", "MSMALLZZSSBTESTJMSBMXBMSXMMX2", dTemplate["M_SMALL_ZZSSBTESTJMSBMXB_MSXMMX2"].MBNR, IsReadOnly);
                dReports.Add("M_SMALL_ZZSSBTESTJMSBMXB_MSXMMX2", rd_msxmmx2);

                // Only when MonthStatus is 1 are these two extra grids created and added, so the
                // returned dictionary has two more entries in that case.
                if (MonthStatus == 1)
                {
                    ReportDataGrid<M_SMALLZNBS_JSXMEntity> rd_znbs_jsxm = ReportHelper.GenerateForm<M_SMALLZNBS_JSXMEntity>("M_SMALLZNBS_JSXM", "MSMALLZNBSJSXM", dTemplate["M_SMALLZNBS_JSXM"].MBNR, IsReadOnly);
                    rd_znbs_jsxm.DataSource.Clear();
                    rd_znbs_jsxm.DataBinding(rd_znbs_jsxm.DataSource);
                    dReports.Add("M_SMALLZNBS_JSXM", rd_znbs_jsxm);

                    ReportDataGrid<M_SMALLZNBS_MSXMEntity> rd_znbs_msxm = ReportHelper.GenerateForm<M_SMALLZNBS_MSXMEntity>("M_SMALLZNBS_MSXM", "MSMALLZNBSMSXM", dTemplate["M_SMALLZNBS_MSXM"].MBNR, IsReadOnly);
                    rd_znbs_msxm.DataSource.Clear();
                    rd_znbs_msxm.DataBinding(rd_znbs_msxm.DataSource);
                    dReports.Add("M_SMALLZNBS_MSXM", rd_znbs_msxm);
                }
                return dReports;
            }
            catch (Exception ee)
            { throw ee; }
        }
        /// <summary>
        /// 保存小规模纳税人报表
        /// </summary>
        /// <returns>返回此次申报的全局唯一编号</returns>
        private string SaveSmallReport()
        {
            try
            {
                // The loading window is closed on every exit: after a successful save, when no
                // code comes back, and in the catch block.
                ldwindow = new LoadlingWindow("正在保存报表，请稍候….");
                ldwindow.Topmost = true;
                ldwindow.Show();
                string czwdbh = null;
                // An unregistered type name throws from the indexer. A null value skips every
                // save, so czwdbh stays null and the method returns null.
                int? ov = App.dStorageLocation[this.GetType().FullName];
                if (ov != null)
                {
                    // A value that matches none of the cases also leaves czwdbh null.
                    switch (((int)ov))
                    {
                        //保存报表到华表链接的access数据库中
                        case ((int)EnumStorageLocation.本地存储):
                            czwdbh = SaveSmallReportToAccess(null);
                            break;
                        //保存报表到oracle数据库中
                        case ((int)EnumStorageLocation.远程存储):
                            czwdbh = SaveSmallReportToOracle();
                            break;
                        //保存报表到Oracle和Access数据库中
                        case ((int)EnumStorageLocation.远程优先):
                            // Oracle is saved first and its code is handed to the Access save. For
                            // example, if Oracle returns "A" and MonthStatus is 0,
                            // SaveSmallReportToAccess("A") runs and its return value replaces "A".
                            // If MonthStatus is 1, "A" itself is returned.
                            czwdbh = SaveSmallReportToOracle();
                            if (!string.IsNullOrEmpty(czwdbh) && MonthStatus != 1)//申报状态等于1时则不存储到Access
                            {
                                czwdbh = SaveSmallReportToAccess(czwdbh);
                            }
                            break;
                    }
                }
                //标识表格状态
                if (!string.IsNullOrEmpty(czwdbh))
                {
                    // The main-table grid is used without a null check, unlike the grids below, so
                    // it must exist before saving. Rows already flagged Delete keep that state;
                    // all other rows become UnChanged.
                    foreach (var item in rdgM_SMALL_ZZSSBTESTZB.DataSource)
                    {
                        if (item.BES != BaseEntity.BaseEntityState.Delete)
                        {
                            item.BES = BaseEntity.BaseEntityState.UnChanged;
                        }
                    }
                    // The remaining grids are optional and are skipped when they were never
                    // created.
                    if (rdgM_SMALL_ZZSSBTESTFB1_KC3 != null)
                    {
                        foreach (var item in rdgM_SMALL_ZZSSBTESTFB1_KC3.DataSource)
                        {
                            if (item.BES != BaseEntity.BaseEntityState.Delete)
                            {
                                item.BES = BaseEntity.BaseEntityState.UnChanged;
                            }
                        }
                    }
                    if (rdgM_SMALL_ZZSSBTESTFB1_JS3 != null)
                    {
                        foreach (var item in rdgM_SMALL_ZZSSBTESTFB1_JS3.DataSource)
                        {
                            if (item.BES != BaseEntity.BaseEntityState.Delete)
                            {
                                item.BES = BaseEntity.BaseEntityState.UnChanged;
                            }
                        }
                    }
                    if (rdgM_SMALL_ZZSSBTESTFB1_KC5 != null)
                    {
                        foreach (var item in rdgM_SMALL_ZZSSBTESTFB1_KC5.DataSource)
                        {
                            if (item.BES != BaseEntity.BaseEntityState.Delete)
                            {
                                item.BES = BaseEntity.BaseEntityState.UnChanged;
                            }
                        }
                    }
                    if (rdgM_SMALL_ZZSSBTESTFB1_JS5 != null)
                    {
                        foreach (var item in rdgM_SMALL_ZZSSBTESTFB1_JS5.DataSource)
                        {
                            if (item.BES != BaseEntity.BaseEntityState.Delete)
                            {
                                item.BES = BaseEntity.BaseEntityState.UnChanged;
                            }
                        }
                    }
                    if (ExemptionDeductionGrid != null)
                    {
                        foreach (var item in ExemptionDeductionGrid.DataSource)
                        {
                            if (item.BES != BaseEntity.BaseEntityState.Delete)
                            {
                                item.BES = BaseEntity.BaseEntityState.UnChanged;
                            }
                        }
                    }
                    if (ExemptionDetail1Grid != null)
                    {
                        foreach (var item in ExemptionDetail1Grid.DataSource)
                        {
                            if (item.BES != BaseEntity.BaseEntityState.Delete)
                            {
                                item.BES = BaseEntity.BaseEntityState.UnChanged;
                            }
                        }
                    }
                    if (ExemptionDetail2Grid != null)
                    {
                        foreach (var item in ExemptionDetail2Grid.DataSource)
                        {
                            if (item.BES != BaseEntity.BaseEntityState.Delete)
                            {
                                item.BES = BaseEntity.BaseEntityState.UnChanged;
                            }
                        }
                    }
                    if (ExemptionDeductionDeclarationGrid != null)
                    {
                        foreach (var item in ExemptionDeductionDeclarationGrid.DataSource)
                        {
                            if (item.BES != BaseEntity.BaseEntityState.Delete)
                            {
                                item.BES = BaseEntity.BaseEntityState.UnChanged;
                            }
                        }
                    }
                    if (ExemptionItemDeclarationGrid != null)
                    {
                        foreach (var item in ExemptionItemDeclarationGrid.DataSource)
                        {
                            if (item.BES != BaseEntity.BaseEntityState.Delete)
                            {
                                item.BES = BaseEntity.BaseEntityState.UnChanged;
                            }
                        }
                    }

                    // After this is set, the next call to SaveSmallReportToAccess reuses this code
                    // as F_SQZB_ZJ, passes false to the BLL and updates rather than inserts the
                    // server record.
                    OperationNodeCode = czwdbh;

                    ldwindow.Close();
                    return czwdbh;

                }
                ldwindow.Close();
                return null;
            }
            catch (Exception ee)
            {
                ldwindow.Close();
                throw ee;
            }
        }

        /// <summary>
        /// 保存应用 Access MDB数据存储器 + Oracle数据库(混合模式时使用)
        /// </summary>
        /// <param name="oracleCZWDBH">服务器操作唯一码编号</param>
        /// <returns>Access报表存储器的报表唯一编号</returns>
        private string SaveSmallReportToAccess(string oracleCZWDBH)
        {
            try
            {
                // Reads the same storage setting as SaveSmallReport, so the two methods agree on
                // whether the remote-first mode applies.
                int? ov = App.dStorageLocation[this.GetType().FullName];
                UC_SB_SBZBEntity uc_sb_sbzbEntity = new UC_SB_SBZBEntity();

                // The key comes from the voucher type and the period dates parsed from the text
                // boxes. Text that Convert.ToDateTime cannot parse throws FormatException, which
                // reaches the caller.
                uc_sb_sbzbEntity.ZJ = Common.GetApplyReportKey(VoucherTypeCode, Convert.ToDateTime(PeriodStartBox.Text), Convert.ToDateTime(PeriodEndBox.Text));
                uc_sb_sbzbEntity.SBBLB = VoucherTypeCode;
                UC_SB_SMALL_ZZSSBTESTBTEntity uc_sb_testEntity = new UC_SB_SMALL_ZZSSBTESTBTEntity();
                // The Access header row's CZWDBH is the same key as the summary entity's ZJ.
                uc_sb_testEntity.CZWDBH = uc_sb_sbzbEntity.ZJ;
                //保存报表到华表链接的access数据库中
                if (ov != null && ((int)ov) == ((int)EnumStorageLocation.远程优先) && !string.IsNullOrEmpty(oracleCZWDBH))
                {
                    // In remote-first mode with a code from the Oracle save, the Access rows are
                    // tied to that code.
                    uc_sb_testEntity.F_SQZB_ZJ = oracleCZWDBH;
                }
                else
                {
                    // Otherwise a code from an earlier save is reused. On a first save a new GUID
                    // is used, formatted with "N" as 32 hex digits without hyphens and then
                    // upper-cased.
                    if (string.IsNullOrEmpty(OperationNodeCode))
                    {
                        uc_sb_testEntity.F_SQZB_ZJ = System.Guid.NewGuid().ToString("N").ToUpper();
                    }
                    else
                    {
                        uc_sb_testEntity.F_SQZB_ZJ = OperationNodeCode;
                    }
                }
                uc_sb_testEntity.QYSBBH = App.SelectedQYXX.QYSH;
                uc_sb_testEntity.QYSBMC = App.SelectedQYXX.QYMC;
                // The period and report dates are stored as text in "yyyy-MM-dd HH:mm:ss" form,
                // not as DateTime values.
                uc_sb_testEntity.SKQSRQ = TaxPeriodStart.ToString("yyyy-MM-dd HH:mm:ss");
                uc_sb_testEntity.SKZZRQ = TaxPeriodEnd.ToString("yyyy-MM-dd HH:mm:ss");
                uc_sb_testEntity.BBTBRQ = ReportDate.ToString("yyyy-MM-dd HH:mm:ss");
                uc_sb_testEntity.GXR = App.loginResultEntity.userEntity.Guid;
                // The update time comes from the server clock instead of the local machine.
                uc_sb_testEntity.GXSJ = Mibeto.KJPT.Client.Commons.Common.GetServerDataTime().ToString("yyyy-MM-dd HH:mm:ss");
                uc_sb_testEntity.TBZT = FilingStatus;
                // The row data is built with the same F_SQZB_ZJ chosen above, so header and rows
                // carry one key.
                Dictionary<string, object> dReports = ReportTemplateToReportAccessEntity(uc_sb_testEntity.F_SQZB_ZJ);
                UC_SaveSMALLVATReportTestEntity uc_saveEntity = new UC_SaveSMALLVATReportTestEntity();

                uc_saveEntity.uc_sb_sbzbEntity = uc_sb_sbzbEntity;
                uc_saveEntity.uc_sb_sbtestbtEntity = uc_sb_testEntity;

                #region   补充上报表数据

                #region 主表部分
                // The type check leaves the list unset when the entry is null or of another type.
                // A missing key still throws from the indexer.
                if (dReports["M_SMALL_ZZSSBTESTZB"] is List<UC_SB_SMALL_ZZSSBTESTZBEntity>)  //主表部分
                {
                    uc_saveEntity.listUC_SB_SMALL_ZZSSBTESTZB = dReports["M_SMALL_ZZSSBTESTZB"] as List<UC_SB_SMALL_ZZSSBTESTZBEntity>;
                }
                #endregion

                #region 附表部分
                // Appendix rows are saved only while their tab is visible; a hidden tab leaves
                // these four lists unset on the save entity.
                if (tiSmallVATFB.Visibility == Visibility.Visible)
                {
                    if (dReports["M_SMALL_ZZSSBTESTFB1MX1"] is List<UC_SB_SMALL_ZZSSBTESTFB1MX1Entity>)
                    {
                        uc_saveEntity.listUC_SB_SMALL_ZZSSBTESTFB1_KC3 = dReports["M_SMALL_ZZSSBTESTFB1MX1"] as List<UC_SB_SMALL_ZZSSBTESTFB1MX1Entity>;
                    }
                    if (dReports["M_SMALL_ZZSSBTESTFB1MX2"] is List<UC_SB_SMALL_ZZSSBTESTFB1MX2Entity>)
                    {
                        uc_saveEntity.listUC_SB_SMALL_ZZSSBTESTFB1_JS3 = dReports["M_SMALL_ZZSSBTESTFB1MX2"] as List<UC_SB_SMALL_ZZSSBTESTFB1MX2Entity>;
                    }
                    if (dReports["M_SMALL_ZZSSBTESTFB1MX3"] is List<UC_SB_SMALL_ZZSSBTESTFB1MX3Entity>)
                    {
                        uc_saveEntity.listUC_SB_SMALL_ZZSSBTESTFB1_KC5 = dReports["M_SMALL_ZZSSBTESTFB1MX3"] as List<UC_SB_SMALL_ZZSSBTESTFB1MX3Entity>;
                    }
                    if (dReports["M_SMALL_ZZSSBTESTFB1MX4"] is List<UC_SB_SMALL_ZZSSBTESTFB1MX4Entity>)
                    {
                        uc_saveEntity.listUC_SB_SMALL_ZZSSBTESTFB1_JS5 = dReports["M_SMALL_ZZSSBTESTFB1MX4"] as List<UC_SB_SMALL_ZZSSBTESTFB1MX4Entity>;
                    }
                }
                #endregion

                #region 减免税申报明细表部分
                // The same rule applies to the exemption detail tab: its three lists are filled
                // only when the tab is visible.
                if (tiSmallVATJMSMX.Visibility == Visibility.Visible)
                {
                    if (dReports["M_SMALL_ZZSSBTESTJMSBMXB_JSXM"] is List<UC_SB_SMALL_ZZSSBTESTJMSBMXB_JSXMEntity>)
                    {
                        uc_saveEntity.listUC_SB_SMALL_ZZSSBTESTJMSBMXB_JSXM = dReports["M_SMALL_ZZSSBTESTJMSBMXB_JSXM"] as List<UC_SB_SMALL_ZZSSBTESTJMSBMXB_JSXMEntity>;
                    }
                    if (dReports["M_SMALL_ZZSSBTESTJMSBMXB_MSXMMX1"] is List<UC_SB_SMALL_ZZSSBJMSBMXB_MSXMMX1Entity>)
                    {
                        uc_saveEntity.listUC_SB_SMALL_ZZSSBJMSBMXB_MSXMMX1 = dReports["M_SMALL_ZZSSBTESTJMSBMXB_MSXMMX1"] as List<UC_SB_SMALL_ZZSSBJMSBMXB_MSXMMX1Entity>;
                    }
                    if (dReports["M_SMALL_ZZSSBTESTJMSBMXB_MSXMMX2"] is List<UC_SB_SMALL_ZZSSBJMSBMXB_MSXMMX2Entity>)
                    {
                        uc_saveEntity.listUC_SB_SMALL_ZZSSBJMSBMXB_MSXMMX2 = dReports["M_SMALL_ZZSSBTESTJMSBMXB_MSXMMX2"] as List<UC_SB_SMALL_ZZSSBJMSBMXB_MSXMMX2Entity>;
                    }
                }
                #endregion
                #endregion

                string nCZWDBH = null;
                // The flag passed to the BLL is true on a first save, when OperationNodeCode is
                // empty, and false once a code exists.
                if (string.IsNullOrEmpty(OperationNodeCode))
                {
                    nCZWDBH = new UC_VATSaveReportBLL().SaveSMALLVATReportTest(uc_saveEntity, true);
                }
                else
                {
                    nCZWDBH = new UC_VATSaveReportBLL().SaveSMALLVATReportTest(uc_saveEntity, false);
                }
                //单数据库存储是服务器双击申报处理任务数据中的数据
                if (ov == null || ((int)ov) != ((int)EnumStorageLocation.远程优先) || string.IsNullOrEmpty(oracleCZWDBH))
                {
                    #region 服务器中存储申报表上报标记
                    // This server record is written in every case except remote-first mode with a
                    // non-empty Oracle code, the exact opposite of the condition at the top of the
                    // method.
                    SB_SBJLBEntity SbResult = new SB_SBJLBEntity();

                    // ZJ and CZWDBH both take the Access F_SQZB_ZJ key, and F_SBZB_ZJ links the
                    // record to the summary key built from the voucher type and period.
                    SbResult.ZJ = uc_sb_testEntity.F_SQZB_ZJ;
                    SbResult.CZWDBH = uc_sb_testEntity.F_SQZB_ZJ;
                    SbResult.F_SBZB_ZJ = uc_sb_sbzbEntity.ZJ;
                    SbResult.NSRDZDAH = App.SelectedQYXX.QYBZZD_1;  //以电子档案识别码替换企业识别码
                    SbResult.NSRSBH = App.SelectedQYXX.QYSH;
                    SbResult.NSRMC = App.SelectedQYXX.QYMC;
                    SbResult.PZZLDM = VoucherTypeCode;
                    SbResult.SBLBDM = VoucherTypeCode;
                    SbResult.SSSQQ = TaxPeriodStart;
                    SbResult.SSSQZ = TaxPeriodEnd;
                    SbResult.SBZT = 1;
                    SbResult.BCR = App.loginResultEntity.YHGLGUID;
                    SbResult.BCSJ = Common.GetServerDataTime();
                    // Insert or update follows the same OperationNodeCode test as the BLL call, so
                    // a first save inserts and a resave updates the record with the same ZJ.
                    if (string.IsNullOrEmpty(OperationNodeCode))
                    {
                        ServerConfigManager.InsertSB_SBJLB(SbResult);
                    }
                    else
                    {
                        ServerConfigManager.UpdateSB_SBJLB(SbResult);
                    }
                    #endregion
                }
                // The caller receives the BLL's return value, not F_SQZB_ZJ; in remote-first mode
                // this value replaces the Oracle code.
                return nCZWDBH;
            }
            catch (Exception)
            {
                // A bare throw keeps the original stack trace, and SaveSmallReport's catch then
                // closes the loading window.
                throw;
            }
        }
    }
}
