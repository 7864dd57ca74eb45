/*
 * Saves the VAT report to the store chosen for this module, and produces receipt documents for a
 * filed declaration. SaveVATReport first calls DeleteVatReport and shows a topmost waiting window.
 * It then sends the save to Access, Oracle or both, according to the storage-location setting.
 * Only a non-empty key from that save marks the rows of the schedule grids as unchanged and is
 * stored in ReportKey. GenerateReceipt picks one of four receipt kinds by code, loads that kind's
 * template, queries the receipt row by the company declaration number for the logged-in user, and
 * fills the template's Word fields from the first row before opening the file. Both methods pass
 * exceptions on to their caller.
 */
using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using Mibeto.KJPT.Client.Commons;
using Mibeto.KJPT.Client.Server;
using Mibeto.KJPT.Client.Server.MibetoService;
using Mibeto.KJPT.ClientBLL;
using Mibeto.KJPT.ClientEntity;
using System.Diagnostics;
using NPOI.HSSF.UserModel;
using NPOI.XSSF.UserModel;
using NPOI.SS.UserModel;
using BaseEntity = Mibeto.KJPT.ClientEntity.BaseEntity;

namespace Mibeto.KJPT.Client.Vat.GeneralReport
{
    /// <summary>
    /// VatReportControl.xaml 的交互逻辑
    /// </summary>
    public partial class VatReportControl : UserControl
    {
        /// <summary>
        /// Returns the key of the saved report, or null when the chosen save path yields a null or
        /// empty key. That key is also the signal that grid rows may be marked as saved. The code
        /// closes the waiting window on the success path, on the empty-key path and before
        /// rethrowing an exception.
        /// </summary>
        private string SaveVATReport()
        {
            string strResult;
            // Exceptions from the delete step, the save helpers or the grid loops all land in the
            // catch below.
            try
            {
                // DeleteVatReport runs first, before the waiting window is created and before any
                // storage path is chosen.
                DeleteVatReport();
                //保存过程
                //显示等待信息
                ldwindow = new LoadlingWindow("正在保存报表，请稍候….");
                // Topmost keeps the waiting window above the other windows while the save runs.
                ldwindow.Topmost = true;
                // Show is non-modal, so control returns here at once and the save continues on
                // this thread while the window is displayed.
                ldwindow.Show();

                strResult = null;
                //获取本地存储位置
                int? intLocalType = App.dStorageLocation["Mibeto.KJPT.Client.ZZS.UCZZS.UcZZS"];
                // The setting is read under this module's fixed key, and its value decides which
                // store or stores receive the report.
                switch (intLocalType)
                {
                    // Local storage only. Access is given null because there is no remote key to
                    // carry over.
                    case (int)EnumStorageLocation.本地存储:
                        strResult = SaveVATReportToAccess(null);
                        break;
                    // Remote storage only. The Oracle result is the report key, and nothing is
                    // written locally.
                    case (int)EnumStorageLocation.远程存储:
                        strResult = SaveVATReportToOracle();
                        break;
                    // Remote first. Oracle is saved, and only a non-empty key from it leads on to
                    // the Access save. For example, if Oracle returns an empty string, Access is
                    // skipped, strResult stays empty, no grid is reset and the method returns
                    // null.
                    case (int)EnumStorageLocation.远程优先:
                        strResult = SaveVATReportToOracle();
                        if (!string.IsNullOrEmpty(strResult))
                        {
                            // The Access save receives the Oracle key, and its own result then
                            // replaces strResult as the report key.
                            strResult = SaveVATReportToAccess(strResult);
                        }
                        break;

                    // Any other value, including a null setting, takes the same local path as
                    // 本地存储.
                    default:
                        strResult = SaveVATReportToAccess(null);
                        break;
                }
                //修改是否新增的标志
                if (!string.IsNullOrEmpty(strResult))
                {
                    // After a successful save, each grid's rows are moved to NoChange so their
                    // entity state matches what was just stored. The loops that follow repeat this
                    // for every schedule and detail grid of the report. The foreach casts each
                    // item to the named entity type, so every row in a grid's DataSource must be
                    // of that type or the cast throws.
                    foreach (VATScheduleMasterEntity entity in this.rdgVATScheduleMaster.DataSource)
                    {
                        // Rows whose BES is Close keep that state; any other state becomes
                        // NoChange.
                        if (entity.BES != BaseEntity.BaseEntityState.Close)
                        {
                            entity.BES = BaseEntity.BaseEntityState.NoChange;
                        }
                    }
                    foreach (VATSchedule1Entity entity in this.rdgVATSchedule1.DataSource)
                    {
                        if (entity.BES != BaseEntity.BaseEntityState.Close)
                        {
                            entity.BES = BaseEntity.BaseEntityState.NoChange;
                        }
                    }
                    foreach (VATSchedule2_MX1Entity entity in this.rdgVATSchedule2_MX1.DataSource)
                    {
                        if (entity.BES != BaseEntity.BaseEntityState.Close)
                        {
                            entity.BES = BaseEntity.BaseEntityState.NoChange;
                        }
                    }
                    foreach (VATSchedule2_MX2Entity entity in this.rdgVATSchedule2_MX2.DataSource)
                    {

                        if (entity.BES != BaseEntity.BaseEntityState.Close)
                        {
                            entity.BES = BaseEntity.BaseEntityState.NoChange;
                        }
                    }
                    foreach (VATSchedule2_MX3Entity entity in this.rdgVATSchedule2_MX3.DataSource)
                    {

                        if (entity.BES != BaseEntity.BaseEntityState.Close)
                        {
                            entity.BES = BaseEntity.BaseEntityState.NoChange;
                        }
                    }
                    foreach (VATSchedule2_MX4Entity entity in this.rdgVATSchedule2_MX4.DataSource)
                    {
                        if (entity.BES != BaseEntity.BaseEntityState.Close)
                        {
                            entity.BES = BaseEntity.BaseEntityState.NoChange;
                        }
                    }
                    // Schedule 3 differs from the other grids. Every row is set to NoChange with
                    // no Close check, so a Close row here does not keep its state.
                    foreach (VATSchedule3Entity entity in this.rdgVATSchedule3.DataSource)
                    {
                        entity.BES = BaseEntity.BaseEntityState.NoChange;
                    }
                    foreach (VATSchedule4Entity entity in this.rdgVATSchedule4.DataSource)
                    {
                        if (entity.BES != BaseEntity.BaseEntityState.Close)
                        {
                            entity.BES = BaseEntity.BaseEntityState.NoChange;
                        }
                    }
                    foreach (VATFB5Entity entity in this.rdgVATFB5.DataSource)
                    {
                        if (entity.BES != BaseEntity.BaseEntityState.Close)
                        {
                            entity.BES = BaseEntity.BaseEntityState.NoChange;
                        }
                    }
                    foreach (VATFixedAssetsEntity entity in this.rdgVATFixedAssets.DataSource)
                    {
                        if (entity.BES != BaseEntity.BaseEntityState.Close)
                        {
                            entity.BES = BaseEntity.BaseEntityState.NoChange;
                        }
                    }
                    foreach (VATTaxableDeduction_MX2Entity entity in this.rdgVATTaxableDeduction_MX2.DataSource)
                    {
                        if (entity.BES != BaseEntity.BaseEntityState.Close)
                        {
                            entity.BES = BaseEntity.BaseEntityState.NoChange;
                        }
                    }
                    foreach (VATTaxableDeduction_MX3Entity entity in this.rdgVATTaxableDeduction_MX3.DataSource)
                    {
                        if (entity.BES != BaseEntity.BaseEntityState.Close)
                        {
                            entity.BES = BaseEntity.BaseEntityState.NoChange;
                        }
                    }
                    foreach (VATTransportInvoiceDeductionEntity entity in this.rdgVATTransportInvoiceDeduction.DataSource)
                    {
                        if (entity.BES != BaseEntity.BaseEntityState.Close)
                        {
                            entity.BES = BaseEntity.BaseEntityState.NoChange;
                        }
                    }
                    foreach (VATTheCustomsDutyOnEntity entity in this.rdgVATTheCustomsDutyOn.DataSource)
                    {
                        if (entity.BES != BaseEntity.BaseEntityState.Close)
                        {
                            entity.BES = BaseEntity.BaseEntityState.NoChange;
                        }
                    }
                    foreach (VATRefinedOilSalesToSaveEntity entity in this.rdgVATRefinedOilSalesToSave.DataSource)
                    {
                        if (entity.BES != BaseEntity.BaseEntityState.Close)
                        {
                            entity.BES = BaseEntity.BaseEntityState.NoChange;
                        }
                    }
                    foreach (VATProductSalesStatisticsEntity entity in this.rdgVATProductSalesStatistics.DataSource)
                    {
                        if (entity.BES != BaseEntity.BaseEntityState.Close)
                        {
                            entity.BES = BaseEntity.BaseEntityState.NoChange;
                        }
                    }
                    // The reduction and exemption detail grids use the same Close rule as the rdg
                    // grids above.
                    foreach (VATJSMSSBB_MX1Entity entity in this.reductionDetailGrid.DataSource)
                    {
                        if (entity.BES != BaseEntity.BaseEntityState.Close)
                        {
                            entity.BES = BaseEntity.BaseEntityState.NoChange;
                        }
                    }
                    foreach (VATJSMSSBB_MX2Entity entity in this.exemptionDetailGrid.DataSource)
                    {
                        if (entity.BES != BaseEntity.BaseEntityState.Close)
                        {
                            entity.BES = BaseEntity.BaseEntityState.NoChange;
                        }
                    }
                    foreach (VATJSMSSBB_MX3Entity entity in this.rdgVATJSMSSBB_MX3.DataSource)
                    {
                        if (entity.BES != BaseEntity.BaseEntityState.Close)
                        {
                            entity.BES = BaseEntity.BaseEntityState.NoChange;
                        }
                    }
                    foreach (VATDXQYFZJG_MX1Entity entity in this.rdgVATDXQYFZJG_MX1.DataSource)
                    {
                        if (entity.BES != BaseEntity.BaseEntityState.Close)
                        {
                            entity.BES = BaseEntity.BaseEntityState.NoChange;
                        }
                    }
                    foreach (VATDXQYFZJG_MX2Entity entity in this.rdgVATDXQYFZJG_MX2.DataSource)
                    {
                        if (entity.BES != BaseEntity.BaseEntityState.Close)
                        {
                            entity.BES = BaseEntity.BaseEntityState.NoChange;
                        }
                    }
                    // The general-taxpayer information grid and the grids after it follow the same
                    // pattern.
                    foreach (VATYBNSRZZSHZNSZJGXXEntity entity in this.generalTaxInfoGrid.DataSource)
                    {
                        if (entity.BES != BaseEntity.BaseEntityState.Close)
                        {
                            entity.BES = BaseEntity.BaseEntityState.NoChange;
                        }
                    }
                    foreach (VATHZNSQY_FZJGXXEntity entity in this.rdgVATHZNSQY_FZJGXX.DataSource)
                    {
                        if (entity.BES != BaseEntity.BaseEntityState.Close)
                        {
                            entity.BES = BaseEntity.BaseEntityState.NoChange;
                        }
                    }
                    foreach (VATBQDKJXSEJGMXBEntity entity in this.rdgVATBQDKJXSEJGMXB.DataSource)
                    {
                        if (entity.BES != BaseEntity.BaseEntityState.Close)
                        {
                            entity.BES = BaseEntity.BaseEntityState.NoChange;
                        }
                    }
                    foreach (VATTLJSJJNSSBBEntity entity in this.rdgVATTLJSJJNSSBB.DataSource)
                    {
                        if (entity.BES != BaseEntity.BaseEntityState.Close)
                        {
                            entity.BES = BaseEntity.BaseEntityState.NoChange;
                        }
                    }
                    foreach (VATYGZSFFXCSMXBEntity entity in this.differenceDetailGrid.DataSource)
                    {
                        if (entity.BES != BaseEntity.BaseEntityState.Close)
                        {
                            entity.BES = BaseEntity.BaseEntityState.NoChange;
                        }
                    }
                    // The postal and railway detail grids, two of each, are reset the same way.
                    foreach (VATYZQY_XXCDD_MX1Entity entity in this.gridPostalDetail1.DataSource)
                    {
                        if (entity.BES != BaseEntity.BaseEntityState.Close)
                        {
                            entity.BES = BaseEntity.BaseEntityState.NoChange;
                        }
                    }
                    foreach (VATYZQY_XXCDD_MX2Entity entity in this.gridPostalDetail2.DataSource)
                    {
                        if (entity.BES != BaseEntity.BaseEntityState.Close)
                        {
                            entity.BES = BaseEntity.BaseEntityState.NoChange;
                        }
                    }
                    foreach (VATTLQY_XXCDD_MX1Entity entity in this.gridRailwayDetail1.DataSource)
                    {
                        if (entity.BES != BaseEntity.BaseEntityState.Close)
                        {
                            entity.BES = BaseEntity.BaseEntityState.NoChange;
                        }
                    }
                    foreach (VATTLQY_XXCDD_MX2Entity entity in this.gridRailwayDetail2.DataSource)
                    {
                        if (entity.BES != BaseEntity.BaseEntityState.Close)
                        {
                            entity.BES = BaseEntity.BaseEntityState.NoChange;
                        }
                    }
                    foreach (VATHZTYCDD_MX1Entity entity in this.rdgVATHZTYCDD_MX1.DataSource)
                    {
                        if (entity.BES != BaseEntity.BaseEntityState.Close)
                        {
                            entity.BES = BaseEntity.BaseEntityState.NoChange;
                        }
                    }
                    foreach (VATHZTYCDD_MX2Entity entity in this.rdgVATHZTYCDD_MX2.DataSource)
                    {
                        if (entity.BES != BaseEntity.BaseEntityState.Close)
                        {
                            entity.BES = BaseEntity.BaseEntityState.NoChange;
                        }
                    }
                    foreach (VATHKQY_XXCDD_MX1Entity entity in this.rdgVATHKQY_XXCDD_MX1.DataSource)
                    {
                        if (entity.BES != BaseEntity.BaseEntityState.Close)
                        {
                            entity.BES = BaseEntity.BaseEntityState.NoChange;
                        }
                    }
                    foreach (VATHKQY_XXCDD_MX2Entity entity in this.rdgVATHKQY_XXCDD_MX2.DataSource)
                    {
                        if (entity.BES != BaseEntity.BaseEntityState.Close)
                        {
                            entity.BES = BaseEntity.BaseEntityState.NoChange;
                        }
                    }
                    foreach (VATDLQY_CDD_MX1Entity entity in this.rdgVATDLQY_CDD_MX1.DataSource)
                    {
                        if (entity.BES != BaseEntity.BaseEntityState.Close)
                        {
                            entity.BES = BaseEntity.BaseEntityState.NoChange;
                        }
                    }
                    foreach (VATDLQY_CDD_MX2Entity entity in this.rdgVATDLQY_CDD_MX2.DataSource)
                    {
                        if (entity.BES != BaseEntity.BaseEntityState.Close)
                        {
                            entity.BES = BaseEntity.BaseEntityState.NoChange;
                        }
                    }
                    foreach (VATDLQY_CDD_MX3Entity entity in this.rdgVATDLQY_CDD_MX3.DataSource)
                    {
                        if (entity.BES != BaseEntity.BaseEntityState.Close)
                        {
                            entity.BES = BaseEntity.BaseEntityState.NoChange;
                        }
                    }
                    // The five YBNSR_NCPFB grids are the last ones reset, with the same Close
                    // rule.
                    foreach (M_SB_YBNSR_ZZS_NCPFB1Entity entity in this.rdgYBNSR_NCPFB1.DataSource)
                    {
                        if (entity.BES != BaseEntity.BaseEntityState.Close)
                        {
                            entity.BES = BaseEntity.BaseEntityState.NoChange;
                        }
                    }
                    foreach (M_SB_YBNSR_ZZS_NCPFB2Entity entity in this.rdgYBNSR_NCPFB2.DataSource)
                    {
                        if (entity.BES != BaseEntity.BaseEntityState.Close)
                        {
                            entity.BES = BaseEntity.BaseEntityState.NoChange;
                        }
                    }
                    foreach (M_SB_YBNSR_ZZS_NCPFB3Entity entity in this.rdgYBNSR_NCPFB3.DataSource)
                    {
                        if (entity.BES != BaseEntity.BaseEntityState.Close)
                        {
                            entity.BES = BaseEntity.BaseEntityState.NoChange;
                        }
                    }
                    foreach (M_SB_YBNSR_ZZS_NCPFB4Entity entity in this.rdgYBNSR_NCPFB4.DataSource)
                    {
                        if (entity.BES != BaseEntity.BaseEntityState.Close)
                        {
                            entity.BES = BaseEntity.BaseEntityState.NoChange;
                        }
                    }
                    foreach (M_SB_YBNSR_ZZS_NCPFB5Entity entity in this.rdgYBNSR_NCPFB5.DataSource)
                    {
                        if (entity.BES != BaseEntity.BaseEntityState.Close)
                        {
                            entity.BES = BaseEntity.BaseEntityState.NoChange;
                        }
                    }
                    // In this method, ReportKey is assigned only on this success path, so an empty
                    // result leaves its previous value unchanged.
                    ReportKey = strResult;
                    // The waiting window is closed only after all grids are reset, so it stays up
                    // during the whole save and reset.
                    ldwindow.Close();
                    return strResult;
                    
                }
                // Empty or null key. Nothing is marked as saved, and null tells the caller the
                // save produced no report key.
                ldwindow.Close();
                return null;
            }
            catch (Exception ex)
            {
                // The waiting window is closed before the exception is rethrown, so it does not
                // stay on screen after a failed save.
                ldwindow.Close();
                throw ex;
            }
        }

        /// <summary>
        /// Builds and opens the Word receipt of the given kind for one declaration. receiptCategory
        /// must be one of the four codes handled below; any other value falls through the switch
        /// and does nothing, with no message. companiesDeclareNumber is set as QYSBBH on the query
        /// entity to find the receipt row.
        /// </summary>
        private void GenerateReceipt(string receiptCategory,string companiesDeclareNumber)
        {
            try
            {
                // The four cases share one pattern. Each loads a template by code, queries the
                // receipt row, embeds the first row and opens the written file. They differ only
                // in template code, query method and entity type.
                switch(receiptCategory)
                {
                    case "SLCGHZ":
                        try
                        {
                            // strCategory is passed by ref, so GetReceiptTemplate may replace this
                            // starting value. Whatever value it leaves is what WriteWordMarks
                            // receives.
                            string strCategory = "VATReceiptTemplate";
                            //获取模板
                            List<UC_SQNRGLEntity> templateEntities = new List<UC_SQNRGLEntity>();
                            // templateEntities is filled by the helper, and an empty list means no
                            // template was found for this receipt code.
                            ReportHelper.GetReceiptTemplate("SLCGHZ", ref  strCategory, ref templateEntities);
                            // The receipt table is queried only when a template exists, so a
                            // missing template never triggers a query.
                            if (templateEntities.Count > 0)
                            {
                                //数据源
                                List<SB_SLCGHZEntity> queryResult = this.ScreenSB_SLCGHZ(App.loginResultEntity.userEntity, new SB_SLCGHZEntity() { QYSBBH = companiesDeclareNumber });
                                // Here a null result and an empty list are both treated as no
                                // receipt record.
                                if (queryResult != null && queryResult.Count > 0)
                                {
                                    //生成word
                                    Dictionary<string, object> embedObjects = new Dictionary<string, object>();
                                    // Only the first queried row is embedded, keyed by its full
                                    // type name. Any further rows for the same declaration number
                                    // are ignored.
                                    embedObjects.Add("Mibeto.KJPT.Client.MibetoService.SB_SLCGHZEntity", queryResult[0]);
                                    
                                    // WriteWordMarks fills the template's fields from the embedded
                                    // objects and returns the path of the written file.
                                    string wordPath= Common.WriteWordMarks(templateEntities, embedObjects, strCategory);//写域
                                    // Process.Start on a file path opens it with the program
                                    // associated with its file type, so the receipt is shown to
                                    // the user rather than printed or saved elsewhere.
                                    Process.Start(wordPath);
                                }
                                else
                                {
                                    // With no matching row yet, the user is told and no receipt
                                    // is produced.
                                    Common.ShowMesssgeBoxMibeto(MibetoMessageType.Warning, "没有获取到对应的回执记录。");
                                }
                            }
                            else
                            {
                                // No template for this code. The user is warned, and no query or
                                // document is made.
                                Common.ShowMesssgeBoxMibeto(MibetoMessageType.Warning, "没有获取到对应的回执单模板。");
                            }
                        }
                        catch (Exception ex)
                        {
                            // The inner catch rethrows to the outer one, which rethrows again, so
                            // every failure in a case reaches the caller of GenerateReceipt.
                            throw ex;
                        }
                        break;
                    case "SBCLCGHZ"://"申报处理结果通知书"
                        try
                        {
                            string strCategory = "VATReceiptTemplate";
                            //获取模板
                            List<UC_SQNRGLEntity> templateEntities = new List<UC_SQNRGLEntity>();
                            // Same steps as the SLCGHZ case, using the SBCLCGHZ template code and
                            // its own query method.
                            ReportHelper.GetReceiptTemplate("SBCLCGHZ", ref  strCategory, ref templateEntities);
                            if (templateEntities.Count > 0)
                            {
                                //数据源
                                List<SB_SBCLCGHZEntity> queryResult = this.ScreenSB_SBCLCGHZ(App.loginResultEntity.userEntity, new SB_SBCLCGHZEntity() { QYSBBH = companiesDeclareNumber });
                                if (queryResult.Count > 0)
                                {
                                    //生成word
                                    Dictionary<string, object> embedObjects = new Dictionary<string, object>();
                                    // Only the first row is used, keyed by its full type name as
                                    // in the other cases.
                                    embedObjects.Add("Mibeto.KJPT.Client.MibetoService.SB_SBCLCGHZEntity", queryResult[0]);

                                    string wordPath = Common.WriteWordMarks(templateEntities, embedObjects, strCategory);//写域
                                    Process.Start(wordPath);
                                }
                                else
                                {
                                    // An empty query result gives the same warning as in the other
                                    // cases, and no file is written.
                                    Common.ShowMesssgeBoxMibeto(MibetoMessageType.Warning, "没有获取到对应的回执记录。");
                                }
                            }
                            else
                            {
                                Common.ShowMesssgeBoxMibeto(MibetoMessageType.Warning, "没有获取到对应的回执单模板。");
                            }
                        }
                        catch (Exception ex)
                        {
                            throw ex;
                        }
                        break;
                    // SBZFCGHZ receipt. Template loading, query and embedding follow the same
                    // order as the cases above.
                    case "SBZFCGHZ":
                        try
                        {
                            string strCategory = "VATReceiptTemplate";
                            //获取模板
                            List<UC_SQNRGLEntity> templateEntities = new List<UC_SQNRGLEntity>();
                            ReportHelper.GetReceiptTemplate("SBZFCGHZ", ref  strCategory, ref templateEntities);
                            if (templateEntities.Count > 0)
                            {
                                //数据源
                                List<SB_SBZFCGHZEntity> queryResult = this.ScreenSB_SBZFCGHZ(App.loginResultEntity.userEntity, new SB_SBZFCGHZEntity() { QYSBBH = companiesDeclareNumber });
                                if (queryResult.Count > 0)
                                {
                                    //生成word
                                    Dictionary<string, object> embedObjects = new Dictionary<string, object>();
                                    // The SBZFCGHZ entity type name is the key the template's
                                    // fields are filled from here.
                                    embedObjects.Add("Mibeto.KJPT.Client.MibetoService.SB_SBZFCGHZEntity", queryResult[0]);

                                    string wordPath = Common.WriteWordMarks(templateEntities, embedObjects, strCategory);//写域
                                    Process.Start(wordPath);
                                }
                                else
                                {
                                    Common.ShowMesssgeBoxMibeto(MibetoMessageType.Warning, "没有获取到对应的回执记录。");
                                }
                            }
                            else
                            {
                                Common.ShowMesssgeBoxMibeto(MibetoMessageType.Warning, "没有获取到对应的回执单模板。");
                            }
                        }
                        catch (Exception ex)
                        {
                            throw ex;
                        }
                        break;
                    // KKCGHZ receipt, the last handled code. Its steps match the other three
                    // cases.
                    case "KKCGHZ":
                        try
                        {
                            string strCategory = "VATReceiptTemplate";
                            //获取模板
                            List<UC_SQNRGLEntity> templateEntities = new List<UC_SQNRGLEntity>();
                            ReportHelper.GetReceiptTemplate("KKCGHZ", ref  strCategory, ref templateEntities);
                            if (templateEntities.Count > 0)
                            {
                                //数据源
                                List<SB_KKCGHZEntity> queryResult = this.ScreenSB_KKCGHZ(App.loginResultEntity.userEntity, new SB_KKCGHZEntity() { QYSBBH = companiesDeclareNumber });
                                if (queryResult.Count > 0)
                                {
                                    //生成word
                                    Dictionary<string, object> embedObjects = new Dictionary<string, object>();
                                    // As in every case, only the first row for the declaration
                                    // number is embedded.
                                    embedObjects.Add("Mibeto.KJPT.Client.MibetoService.SB_KKCGHZEntity", queryResult[0]);

                                    string wordPath = Common.WriteWordMarks(templateEntities, embedObjects, strCategory);//写域
                                    Process.Start(wordPath);
                                }
                                else
                                {
                                    Common.ShowMesssgeBoxMibeto(MibetoMessageType.Warning, "没有获取到对应的回执记录。");
                                }
                            }
                            else
                            {
                                Common.ShowMesssgeBoxMibeto(MibetoMessageType.Warning, "没有获取到对应的回执单模板。");
                            }
                        }
                        catch (Exception ex)
                        {
                            throw ex;
                        }
                        break;
                }
            }
            catch (Exception ex)
            {
                // Exceptions from any case, already rethrown by the inner catch, are passed on
                // once more to the caller.
                throw ex;
            }
        }
    }
}
