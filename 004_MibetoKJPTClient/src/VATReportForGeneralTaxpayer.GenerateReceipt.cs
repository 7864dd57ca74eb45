/*
 * Builds and opens a printable receipt for a VAT declaration of a general taxpayer. The caller
 * passes one of four receipt category codes and an enterprise declaration number. The method loads
 * that category's template through ReportHelper.GetReceiptTemplate. It then queries the receipt
 * records for the declaration number as the logged-in user, fills the template from the first
 * record with Common.WriteWordMarks, and starts the resulting file. A missing template or record
 * shows an information message, an unrecognised category does nothing, and exceptions go on to the
 * caller.
 */
#region Using Directives

using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using Mibeto.KJPT.ClientEntity;

#endregion


namespace Mibeto.KJPT.Client
{
    /// <summary>
    /// VAT "增值税" => 增值税一般纳税人
    /// 
    /// Interaction logic for VATReportForGeneralTaxpayer.xaml
    /// </summary>
    public partial class VATReportForGeneralTaxpayer : UserControl
    {
        #region "回执打印"
        /// <summary> 生成回执单
        /// <param name="receiptCategory">回执单类型（SLCGHZ：受理成功回执；SBCLCGHZ：申报处理成功回执；SBZFCGHZ：申报作废成功回执；KKCGHZ：扣款成功回执）</param>
        /// <param name="companiesDeclareNumber">企业申报编号</param>
        /// </summary>
        private void GenerateReceipt(string receiptCategory, string companiesDeclareNumber)
        {
            // Every exception, from either the per-case handlers or the switch itself, is rethrown
            // here, so the caller must handle failures of template loading, the service query or
            // file generation.
            try
            {
                // The four cases run the same steps and differ only in the category code, the
                // query method, the entity type and the dictionary key, so a change to the flow
                // has to be repeated in each case.
                switch (receiptCategory)
                {
                    // For example, "SLCGHZ" with declaration number N loads the SLCGHZ template,
                    // queries SB_SLCGHZEntity rows whose QYSBBH equals N, and fills the template
                    // from the first row returned.
                    case "SLCGHZ":
                        // templateName starts as "VATReceiptTemplate" but is passed by ref, so the
                        // name GetReceiptTemplate leaves in it is the one later given to
                        // WriteWordMarks.
                        try
                        {
                            // 模板名称
                            string templateName = "VATReceiptTemplate";
                            // 模板表体集合（数据集列为模板表体外列值）
                            List<UC_SQNRGLEntity> templateEntities = new List<UC_SQNRGLEntity>();
                            // 获取回执单对应模板内容
                            ReportHelper.GetReceiptTemplate("SLCGHZ", ref templateName, ref templateEntities);
                            // 对模板进像操作
                            if (templateEntities.Count > 0)
                            {
                                // 获取回执单数据（回执编号）
                                List<Mibeto.KJPT.Client.MibetoService.SB_SLCGHZEntity> receiptEntities = ScreenSB_SLCGHZ(App.loginResultEntity.userEntity, new Mibeto.KJPT.Client.MibetoService.SB_SLCGHZEntity { QYSBBH = companiesDeclareNumber });
                                // The Count check guards the [0] index below; when several records
                                // match, only the first is printed and the rest are ignored.
                                if (receiptEntities.Count > 0)
                                {
                                    // The dictionary maps a type-name string to the record, and
                                    // the values are dynamic, so WriteWordMarks reads the record's
                                    // members without a compile-time type.
                                    Dictionary<string, dynamic> entities = new Dictionary<string, dynamic>();
                                    // The key is the entity's full type name written as a literal,
                                    // so it has to be updated by hand if this entity type is
                                    // renamed or moved.
                                    entities.Add("Mibeto.KJPT.Client.MibetoService.SB_SLCGHZEntity", receiptEntities[0]);
                                    // WriteWordMarks returns the path of the generated file, which
                                    // is then passed to Process.Start so the system opens it for
                                    // the user to print.
                                    string wordFilePath = Common.WriteWordMarks(templateEntities, entities, templateName);
                                    // 打印
                                    System.Diagnostics.Process.Start(wordFilePath);
                                }
                                else
                                {
                                    // This is reached when the template exists but the service
                                    // returns no receipt for this declaration number; no file is
                                    // generated.
                                    Common.ShowMesssgeBoxMibeto(MibetoMessageType.InformationMessage, "没有获取到对应的回执单数据。");
                                }
                            }
                            else
                            {
                                // An empty template list means no template content was found for
                                // this category, so the service is not queried at all.
                                Common.ShowMesssgeBoxMibeto(MibetoMessageType.InformationMessage, "没有获取到对应的回执单模板。");
                            }
                        }
                        catch (Exception ex)
                        {
                            // Rethrows to the outer handler, which rethrows again to the caller.
                            throw ex;
                        }
                        break;
                    // Declaration-processing success receipt: the same flow using the SBCLCGHZ
                    // template and SB_SBCLCGHZEntity records.
                    case "SBCLCGHZ":
                        try
                        {
                            // 模板名称
                            string templateName = "VATReceiptTemplate";
                            // 模板表体集合（数据集列为模板表体外列值）
                            List<UC_SQNRGLEntity> templateEntities = new List<UC_SQNRGLEntity>();
                            // 获取回执单对应模板内容
                            ReportHelper.GetReceiptTemplate("SBCLCGHZ", ref templateName, ref templateEntities);
                            // 对模板进像操作
                            if (templateEntities.Count > 0)
                            {
                                // 获取回执单数据（回执编号）
                                List<Mibeto.KJPT.Client.MibetoService.SB_SBCLCGHZEntity> receiptEntities = ScreenSB_SBCLCGHZ(App.loginResultEntity.userEntity, new Mibeto.KJPT.Client.MibetoService.SB_SBCLCGHZEntity { QYSBBH = companiesDeclareNumber });
                                // As in the first case, only the first matching record is used.
                                if (receiptEntities.Count > 0)
                                {
                                    Dictionary<string, dynamic> entities = new Dictionary<string, dynamic>();
                                    // The key must name SB_SBCLCGHZEntity to match the record
                                    // stored under it.
                                    entities.Add("Mibeto.KJPT.Client.MibetoService.SB_SBCLCGHZEntity", receiptEntities[0]);
                                    string wordFilePath = Common.WriteWordMarks(templateEntities, entities, templateName);
                                    // 打印
                                    System.Diagnostics.Process.Start(wordFilePath);
                                }
                                else
                                {
                                    // A found template with no matching record ends here without
                                    // generating a file.
                                    Common.ShowMesssgeBoxMibeto(MibetoMessageType.InformationMessage, "没有获取到对应的回执单数据。");
                                }
                            }
                            else
                            {
                                // No template content for SBCLCGHZ means the service query is
                                // skipped.
                                Common.ShowMesssgeBoxMibeto(MibetoMessageType.InformationMessage, "没有获取到对应的回执单模板。");
                            }
                        }
                        catch (Exception ex)
                        {
                            throw ex;
                        }
                        break;
                    // Declaration-voided success receipt: the same flow using the SBZFCGHZ
                    // template and SB_SBZFCGHZEntity records.
                    case "SBZFCGHZ":
                        try
                        {
                            // 模板名称
                            string templateName = "VATReceiptTemplate";
                            // 模板表体集合（数据集列为模板表体外列值）
                            List<UC_SQNRGLEntity> templateEntities = new List<UC_SQNRGLEntity>();
                            // 获取回执单对应模板内容
                            ReportHelper.GetReceiptTemplate("SBZFCGHZ", ref templateName, ref templateEntities);
                            // 对模板进像操作
                            if (templateEntities.Count > 0)
                            {
                                // 获取回执单数据（回执编号）
                                List<Mibeto.KJPT.Client.MibetoService.SB_SBZFCGHZEntity> receiptEntities = ScreenSB_SBZFCGHZ(App.loginResultEntity.userEntity, new Mibeto.KJPT.Client.MibetoService.SB_SBZFCGHZEntity { QYSBBH = companiesDeclareNumber });
                                // An empty result skips generation and shows the no-data message.
                                if (receiptEntities.Count > 0)
                                {
                                    Dictionary<string, dynamic> entities = new Dictionary<string, dynamic>();
                                    // The key must name SB_SBZFCGHZEntity to match the record
                                    // stored under it.
                                    entities.Add("Mibeto.KJPT.Client.MibetoService.SB_SBZFCGHZEntity", receiptEntities[0]);
                                    string wordFilePath = Common.WriteWordMarks(templateEntities, entities, templateName);
                                    // 打印
                                    System.Diagnostics.Process.Start(wordFilePath);
                                }
                                else
                                {
                                    Common.ShowMesssgeBoxMibeto(MibetoMessageType.InformationMessage, "没有获取到对应的回执单数据。");
                                }
                            }
                            else
                            {
                                // No template content for SBZFCGHZ means the service query is
                                // skipped.
                                Common.ShowMesssgeBoxMibeto(MibetoMessageType.InformationMessage, "没有获取到对应的回执单模板。");
                            }
                        }
                        catch (Exception ex)
                        {
                            throw ex;
                        }
                        break;
                    // Deduction success receipt: the same flow using the KKCGHZ template and
                    // SB_KKCGHZEntity records.
                    case "KKCGHZ":
                        try
                        {
                            // 模板名称
                            string templateName = "VATReceiptTemplate";
                            // 模板表体集合（数据集列为模板表体外列值）
                            List<UC_SQNRGLEntity> templateEntities = new List<UC_SQNRGLEntity>();
                            // 获取回执单对应模板内容
                            ReportHelper.GetReceiptTemplate("KKCGHZ", ref templateName, ref templateEntities);
                            // 对模板进像操作
                            if (templateEntities.Count > 0)
                            {
                                // 获取回执单数据（回执编号）
                                List<Mibeto.KJPT.Client.MibetoService.SB_KKCGHZEntity> receiptEntities = ScreenSB_KKCGHZ(App.loginResultEntity.userEntity, new Mibeto.KJPT.Client.MibetoService.SB_KKCGHZEntity { QYSBBH = companiesDeclareNumber });
                                // An empty result skips generation and shows the no-data message.
                                if (receiptEntities.Count > 0)
                                {
                                    Dictionary<string, dynamic> entities = new Dictionary<string, dynamic>();
                                    // The key must name SB_KKCGHZEntity to match the record stored
                                    // under it.
                                    entities.Add("Mibeto.KJPT.Client.MibetoService.SB_KKCGHZEntity", receiptEntities[0]);
                                    string wordFilePath = Common.WriteWordMarks(templateEntities, entities, templateName);
                                    // 打印
                                    System.Diagnostics.Process.Start(wordFilePath);
                                }
                                else
                                {
                                    Common.ShowMesssgeBoxMibeto(MibetoMessageType.InformationMessage, "没有获取到对应的回执单数据。");
                                }
                            }
                            else
                            {
                                // No template content for KKCGHZ means the service query is
                                // skipped.
                                Common.ShowMesssgeBoxMibeto(MibetoMessageType.InformationMessage, "没有获取到对应的回执单模板。");
                            }
                        }
                        catch (Exception ex)
                        {
                            throw ex;
                        }
                        break;
                    // Any other code, including null or an empty string, matches no case and
                    // returns silently, with no message and no file.
                    default:
                        break;
                }
            }
            catch (Exception ex)
            {
                // This is the last rethrow, so the exception leaves the method here.
                throw ex;
            }
        }
        #endregion
    }
}
