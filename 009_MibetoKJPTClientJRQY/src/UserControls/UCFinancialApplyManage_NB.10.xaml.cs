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
using Mibeto.KJPT.Bll;
using Mibeto.KJPT.Bll.KJJTZF;
using Mibeto.KJPT.DAL;
using Mibeto.KJPT.DAL.KJJTZF;
using System.Windows.Controls.Primitives;
using NPOI.XSSF.UserModel;

namespace Mibeto.KJPT.Client.JRQY.UserControls
{
    /// <summary>
    /// UCFinancialApplyManage_NB.xaml 的交互逻辑
    /// </summary>
    public partial class UCFinancialApplyManage_NB : UserControl
    {
        #region 成员变量

        /// <summary>
        /// Document number returned by the last successful SaveReport; empty until then.
        /// </summary>
        private string _CZWDBH;//操作文档编号
        /// <summary>
        /// Report category code; it selects which group of grids gets its row states updated after
        /// a save.
        /// </summary>
        private string CWBBLB_DM;

        #region 一般企业 NB

        /// <summary>
        ///一般企业 NB-资产负债表
        /// </summary> 
        private ReportDataGrid<GeneralCorporateZCFZBEntity> rdgGeneralCorporateZCFZB;
        /// <summary>///一般企业 NB-利润表///</summary> 
        private ReportDataGrid<GeneralCorporateLRBEntity> rdgGeneralCorporateLRB;
        /// <summary>///一般企业 NB-现金流量表///</summary> 
        private ReportDataGrid<GeneralCorporateXJLLBEntity> rdgGeneralCorporateXJLLB;
        /// <summary>///一般企业 NB-所有者权益表///</summary> 
        private ReportDataGrid<GeneralCorporateSYZQYBDB_NBEntity> rdgGeneralCorporateSYZQYBDBNB;


        #endregion

        #region 小企业 NB

        /// <summary>///小企业 NB-资产负债表///</summary> 
        private ReportDataGrid<SmallEnterprisesZCFZBEntity> rdgSmallEnterprisesZCFZB;
        /// <summary>///小企业 NB-利润表（月报）///</summary> 
        private ReportDataGrid<SmallEnterprisesLRBYBEntity> rdgSmallEnterprisesLRB_YB;
        /// <summary>///小企业 NB-利润表（年报）///</summary> 
        private ReportDataGrid<SmallEnterprisesLRBNBEntity> rdgSmallEnterprisesLRB_NB;
        /// <summary>///小企业 NB-现金流量表（月报）///</summary> 
        private ReportDataGrid<SmallEnterprisesXJLLBYBEntity> rdgSmallEnterprisesXJLLB_YB;
        /// <summary>///小企业 NB-现金流量表（年报）///</summary> 
        private ReportDataGrid<SmallEnterprisesXJLLBNBEntity> rdgSmallEnterprisesXJLLB_NB;

        #endregion

        #region 银行 NB

        /// <summary>///银行 NB-资产负债表///</summary> 
        private ReportDataGrid<BankZCFZBEntity> rdgBankZCFZB;
        /// <summary>///银行 NB-利润表///</summary> 
        private ReportDataGrid<BankLRBEntity> rdgBankLRB;
        /// <summary>///银行 NB-现金流量表///</summary> 
        private ReportDataGrid<BankXJLLBEntity> rdgBankXJLLB;
        /// <summary>///银行 NB-所有者权益表///</summary> 
        private ReportDataGrid<BankSYZQYBDBEntity> rdgBankSYZQYBDB;

        #endregion

        #region 保险 NB

        /// <summary>///保险 NB-资产负债表///</summary> 
        private ReportDataGrid<InsuranceZCFZBEntity> rdgInsuranceZCFZB;
        /// <summary>///保险 NB-利润表///</summary> 
        private ReportDataGrid<InsuranceLRBEntity> rdgInsuranceLRB;
        /// <summary>///保险 NB-现金流量表///</summary> 
        private ReportDataGrid<InsuranceXJLLBEntity> rdgInsuranceXJLLB;
        /// <summary>///保险 NB-所有者权益表///</summary> 
        private ReportDataGrid<InsuranceSYZQYBDBEntity> rdgInsuranceSYZQYBDB;

        #endregion

        #region 证券 NB

        /// <summary>///证券 NB-资产负债表///</summary> 
        private ReportDataGrid<SecurityZCFZBEntity> rdgSecurityZCFZB;
        /// <summary>///证券 NB-利润表///</summary> 
        private ReportDataGrid<SecurityLRBEntity> rdgSecurityLRB;
        /// <summary>///证券 NB-现金流量表///</summary> 
        private ReportDataGrid<SecurityXJLLBEntity> rdgSecurityXJLLB;
        /// <summary>///证券 NB-所有者权益表///</summary> 
        private ReportDataGrid<SecuritySYZQYBDBEntity> rdgSecuritySYZQYBDB;

        #endregion

        #region 担保 NB

        /// <summary>///担保 NB-资产负债表///</summary> 
        private ReportDataGrid<GuaranteeZCFZBEntity> rdgGuaranteeZCFZB;
        ///<summary>///担保 NB-利润及利润分配表///</summary> 
        private ReportDataGrid<GuaranteeLRJLRFPBEntity> rdgGuaranteeLRJLRFPB;
        ///<summary>///担保 NB-所有者权益变动及对比表///</summary>
        private ReportDataGrid<GuaranteeSYZQYZJBDBEntity> rdgGuaranteeSYZQYZJBDB;

        #endregion
        #endregion
        /// <summary>
        /// Progress window for the current save. It is recreated on each call to SaveReport.
        /// </summary>
        private LoadlingWindow ldwindow;
        /// <summary>
        /// 保存报表数据
        /// </summary>
        /// <returns></returns>
        private string SaveReport()
        {
            try
            {
                // The window is shown non-modally, so this method keeps running while it is
                // visible. Topmost keeps it above the main window during the save.
                ldwindow = new LoadlingWindow("正在保存报表，请稍候….");
                ldwindow.Topmost = true;
                ldwindow.Show();

                string schemaName = null;
                // The setting is looked up by this control's full type name. A missing entry
                // (null) falls back to 1, so SaveReportToAccess is the default path, and any value
                // other than 1, 2 or 3 behaves the same way.
                int? result = App.dStorageLocation["Mibeto.KJPT.Client.JRQY.UserControls.UCFinancialApplyManage_NB"];
                switch (result ?? 1)
                {
                    case 1:
                        // Mode 1: save through SaveReportToAccess only, with no existing number
                        // passed in.
                        schemaName = SaveReportToAccess(null);
                        break;
                    case 2:
                        // Mode 2: save through SaveReportToOracle only.
                        schemaName = SaveReportToOracle();
                        break;
                    case 3:
                        // Mode 3 saves through SaveReportToOracle first. SaveReportToAccess runs
                        // only if that returned a non-empty number, and it is passed that number
                        // so both stores share one document number.
                        schemaName = SaveReportToOracle();
                        if (!string.IsNullOrEmpty(schemaName))
                        {
                            // The result of SaveReportToAccess replaces the remote one. If it
                            // comes back null or empty, the whole save counts as failed below,
                            // even though the remote write has already happened.
                            schemaName = SaveReportToAccess(schemaName);
                        }
                        break;
                    default:
                        schemaName = SaveReportToAccess(null);
                        break;
                }

                // A null or empty number is the only failure signal from the save calls. In that
                // case no row state changes and _CZWDBH keeps its previous value.
                if (!string.IsNullOrEmpty(schemaName))
                {
                    //设置实体的状态

                    switch (CWBBLB_DM)
                    {
                        case "ZL1001003":
                            // In this category the five grids are each null-checked, so any of
                            // them may be absent (monthly and annual variants are separate grids).
                            if (this.rdgSmallEnterprisesZCFZB != null)
                            {
                                foreach (SmallEnterprisesZCFZBEntity entity in this.rdgSmallEnterprisesZCFZB.DataSource)
                                {
                                    // Rows still marked New keep that state. Every other state,
                                    // including rows that were never edited, becomes Update after
                                    // a save.
                                    if (entity.BES != BaseEntity.BaseEntityState.New)
                                    {
                                        entity.BES = BaseEntity.BaseEntityState.Update;
                                    }
                                }
                            }
                            if (this.rdgSmallEnterprisesLRB_YB != null)
                            {
                                foreach (SmallEnterprisesLRBYBEntity entity in this.rdgSmallEnterprisesLRB_YB.DataSource)
                                {
                                    if (entity.BES != BaseEntity.BaseEntityState.New)
                                    {
                                        entity.BES = BaseEntity.BaseEntityState.Update;
                                    }
                                }
                            }
                            if (this.rdgSmallEnterprisesLRB_NB != null)
                            {
                                foreach (SmallEnterprisesLRBNBEntity entity in this.rdgSmallEnterprisesLRB_NB.DataSource)
                                {
                                    if (entity.BES != BaseEntity.BaseEntityState.New)
                                    {
                                        entity.BES = BaseEntity.BaseEntityState.Update;
                                    }
                                }
                            }
                            if (this.rdgSmallEnterprisesXJLLB_YB != null)
                            {
                                foreach (SmallEnterprisesXJLLBYBEntity entity in this.rdgSmallEnterprisesXJLLB_YB.DataSource)
                                {
                                    if (entity.BES != BaseEntity.BaseEntityState.New)
                                    {
                                        entity.BES = BaseEntity.BaseEntityState.Update;
                                    }
                                }
                            }
                            if (this.rdgSmallEnterprisesXJLLB_NB != null)
                            {
                                foreach (SmallEnterprisesXJLLBNBEntity entity in this.rdgSmallEnterprisesXJLLB_NB.DataSource)
                                {
                                    if (entity.BES != BaseEntity.BaseEntityState.New)
                                    {
                                        entity.BES = BaseEntity.BaseEntityState.Update;
                                    }
                                }
                            }
                            break;
                        // Unlike the category above, these grids are used without a null check.
                        // All four must exist whenever CWBBLB_DM holds this code, or the loop
                        // throws and the catch below rethrows it.
                        case "ZL1001001":

                            foreach (GeneralCorporateZCFZBEntity entity in this.rdgGeneralCorporateZCFZB.DataSource)
                            {
                                if (entity.BES != BaseEntity.BaseEntityState.New)
                                {
                                    entity.BES = BaseEntity.BaseEntityState.Update;
                                }
                            }
                            foreach (GeneralCorporateLRBEntity entity in this.rdgGeneralCorporateLRB.DataSource)
                            {
                                if (entity.BES != BaseEntity.BaseEntityState.New)
                                {
                                    entity.BES = BaseEntity.BaseEntityState.Update;
                                }
                            }
                            foreach (GeneralCorporateXJLLBEntity entity in this.rdgGeneralCorporateXJLLB.DataSource)
                            {
                                if (entity.BES != BaseEntity.BaseEntityState.New)
                                {
                                    entity.BES = BaseEntity.BaseEntityState.Update;
                                }
                            }
                            foreach (GeneralCorporateSYZQYBDB_NBEntity entity in this.rdgGeneralCorporateSYZQYBDBNB.DataSource)
                            {
                                if (entity.BES != BaseEntity.BaseEntityState.New)
                                {
                                    entity.BES = BaseEntity.BaseEntityState.Update;
                                }
                            }

                            break;
                        // Same rule as above: all four bank grids must be created before saving
                        // under this code.
                        case "ZL1001036":
                            foreach (BankLRBEntity entity in this.rdgBankLRB.DataSource)
                            {
                                if (entity.BES != BaseEntity.BaseEntityState.New)
                                {
                                    entity.BES = BaseEntity.BaseEntityState.Update;
                                }
                            }
                            foreach (BankSYZQYBDBEntity entity in this.rdgBankSYZQYBDB.DataSource)
                            {
                                if (entity.BES != BaseEntity.BaseEntityState.New)
                                {
                                    entity.BES = BaseEntity.BaseEntityState.Update;
                                }
                            }
                            foreach (BankXJLLBEntity entity in this.rdgBankXJLLB.DataSource)
                            {
                                if (entity.BES != BaseEntity.BaseEntityState.New)
                                {
                                    entity.BES = BaseEntity.BaseEntityState.Update;
                                }
                            }
                            foreach (BankZCFZBEntity entity in this.rdgBankZCFZB.DataSource)
                            {
                                if (entity.BES != BaseEntity.BaseEntityState.New)
                                {
                                    entity.BES = BaseEntity.BaseEntityState.Update;
                                }
                            }

                            break;
                        // All four insurance grids must exist when this code is current.
                        case "ZL1001038":
                            foreach (InsuranceLRBEntity entity in this.rdgInsuranceLRB.DataSource)
                            {
                                if (entity.BES != BaseEntity.BaseEntityState.New)
                                {
                                    entity.BES = BaseEntity.BaseEntityState.Update;
                                }
                            }
                            foreach (InsuranceSYZQYBDBEntity entity in this.rdgInsuranceSYZQYBDB.DataSource)
                            {
                                if (entity.BES != BaseEntity.BaseEntityState.New)
                                {
                                    entity.BES = BaseEntity.BaseEntityState.Update;
                                }
                            }
                            foreach (InsuranceXJLLBEntity entity in this.rdgInsuranceXJLLB.DataSource)
                            {
                                if (entity.BES != BaseEntity.BaseEntityState.New)
                                {
                                    entity.BES = BaseEntity.BaseEntityState.Update;
                                }
                            }
                            foreach (InsuranceZCFZBEntity entity in this.rdgInsuranceZCFZB.DataSource)
                            {
                                if (entity.BES != BaseEntity.BaseEntityState.New)
                                {
                                    entity.BES = BaseEntity.BaseEntityState.Update;
                                }
                            }
                            break;
                        // All four securities grids must exist when this code is current.
                        case "ZL1001037":
                            foreach (SecurityLRBEntity entity in this.rdgSecurityLRB.DataSource)
                            {
                                if (entity.BES != BaseEntity.BaseEntityState.New)
                                {
                                    entity.BES = BaseEntity.BaseEntityState.Update;
                                }
                            }
                            foreach (SecuritySYZQYBDBEntity entity in this.rdgSecuritySYZQYBDB.DataSource)
                            {
                                if (entity.BES != BaseEntity.BaseEntityState.New)
                                {
                                    entity.BES = BaseEntity.BaseEntityState.Update;
                                }
                            }
                            foreach (SecurityXJLLBEntity entity in this.rdgSecurityXJLLB.DataSource)
                            {
                                if (entity.BES != BaseEntity.BaseEntityState.New)
                                {
                                    entity.BES = BaseEntity.BaseEntityState.Update;
                                }
                            }
                            foreach (SecurityZCFZBEntity entity in this.rdgSecurityZCFZB.DataSource)
                            {
                                if (entity.BES != BaseEntity.BaseEntityState.New)
                                {
                                    entity.BES = BaseEntity.BaseEntityState.Update;
                                }
                            }
                            break;
                        // This category has three grids. All of them must exist when this code is
                        // current.
                        case "ZL1001039":
                            foreach (GuaranteeLRJLRFPBEntity entity in this.rdgGuaranteeLRJLRFPB.DataSource)
                            {
                                if (entity.BES != BaseEntity.BaseEntityState.New)
                                {
                                    entity.BES = BaseEntity.BaseEntityState.Update;
                                }
                            }
                            foreach (GuaranteeSYZQYZJBDBEntity entity in this.rdgGuaranteeSYZQYZJBDB.DataSource)
                            {
                                if (entity.BES != BaseEntity.BaseEntityState.New)
                                {
                                    entity.BES = BaseEntity.BaseEntityState.Update;
                                }
                            }
                            foreach (GuaranteeZCFZBEntity entity in this.rdgGuaranteeZCFZB.DataSource)
                            {
                                if (entity.BES != BaseEntity.BaseEntityState.New)
                                {
                                    entity.BES = BaseEntity.BaseEntityState.Update;
                                }
                            }
                            break;
                    }

                    // The number is stored only after a successful save and after the row states
                    // are updated, so later calls on this control use the same document number.
                    _CZWDBH = schemaName;
                    // The loading window is closed on every exit path: success here, failure
                    // below, and exceptions in the catch.
                    ldwindow.Close();
                    return schemaName;
                }
                else
                {
                    ldwindow.Close();
                    return null;
                }
            }
            catch (Exception ex)
            {
                ldwindow.Close();
                // The exception goes to the caller after the window is closed. Row states and
                // _CZWDBH are left as they were if the save itself threw, but any states already
                // changed above stay changed if a later loop throws.
                throw ex;
            }
        }
    }
}
