/*
 * Builds and opens a receipt document for one company declaration number, as part of this VAT
 * report control. The receipt category code picks a template key, a Screen query and an entity
 * type. The method then loads the template entries, queries receipt records for the logged-in
 * user, and writes the first record into the template through Common.WriteWordMarks. The file path
 * that call returns is opened. An empty template list or an empty query result shows an
 * information message instead, an unrecognised code does nothing, and exceptions from any step
 * reach the caller.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using System.Windows.Media.Animation;
using System.ServiceModel;
using Mibeto.KJPT.Client.MibetoService;
using Mibeto.KJPT.ClientEntity.SettingHelpers;
using Mibeto.KJPT.ClientEntity.SystemMaintenanceEntity;
using Mibeto.KJPT.ClientEntity.ClientCommonEntity;
using Microsoft.Win32;
using NPOI.HSSF.UserModel;
using Mibeto.KJPT.ClientEntity.TaxpayerGeneralInformationEntity;
using Mibeto.KJPT.ClientEntity.TaxpayerPrepayEntity;
using Mibeto.KJPT.Client.ClientServiceHelper;
using Mibeto.KJPT.Client.UserControls.CommonUserControls;
using Mibeto.KJPT.ClientEntity;
using Mibeto.KJPT.ClientEntity.TaxableProjectIncome;
using Mibeto.KJPT.Client.UserControls.VATReportForFarmersUCs.SBB_XGM;
using Mibeto.KJPT.ClientEntity.VATReportForFarmers;
using Mibeto.KJPT.Client.UserControls.VATReportForFarmersUCs;
using Mibeto.KJPT.Client.UserControls.TaxableProjectIncomeUCs;
using Interop.PTALib;
using Mibeto.KJPT.Client.CommonOpration;
using Mibeto.KJPT.ClientEntity.IncomeModuleEntity;
using NPOI.XSSF.UserModel;

namespace Mibeto.KJPT.Client.UserControls.VATReportForGeneralTaxpayerUCs {
    public partial class VATReportForGeneralTaxpayer_201604_ : UserControl {

        /// <summary>
        /// 打印出申报流水回执表、申报流水回执单或者扣款回执表
        /// </summary>
        private void GenerateReceipt(string receiptCategory, string companiesDeclareNumber) {
            // Each branch's inner catch rethrows, and this outer catch rethrows again, so no
            // failure here is turned into a message; the caller of GenerateReceipt receives it.
            try {
                // The four cases differ only in the category key passed to GetReceiptTemplate, the
                // Screen query called and the entity type used as filter and dictionary key.
                switch (receiptCategory) {
                    case "SLCGHZ":
                        try {
                            // Passed by ref, so GetReceiptTemplate gets this as its starting value
                            // and may replace it before it is handed on to WriteWordMarks.
                            var writeTemplateName = "VATReceiptTemplate";
                            var templateIds = new List<UC_SQNRGLEntity>();
                            ReportHelper.GetReceiptTemplate("SLCGHZ", ref writeTemplateName, ref templateIds);
                            // Templates are checked before any query, so when GetReceiptTemplate
                            // leaves the list empty no records are fetched at all.
                            if (templateIds.Count() > 0) {
                                // The filter sets only QYSBBH to the declaration number; the user
                                // entity comes from the shared App.loginResultEntity, which must
                                // already be set by login.
                                var resultes = ScreenSB_SLCGHZ(App.loginResultEntity.userEntity, new SB_SLCGHZEntity() { QYSBBH = companiesDeclareNumber });
                                if (resultes.Count > 0) {
                                    Dictionary<string, object> result = new Dictionary<string, object>();
                                    // Only the first returned record is written, so if the query
                                    // yields several, the rest are ignored; the key is the full
                                    // type name of SB_SLCGHZEntity.
                                    result.Add(typeof(SB_SLCGHZEntity).FullName, resultes[0]);
                                    var path = Common.WriteWordMarks(templateIds, result, writeTemplateName);
                                    // Process.Start opens the returned path with the program
                                    // associated with its file type, and any exception it throws
                                    // is rethrown like the others.
                                    System.Diagnostics.Process.Start(path);
                                }
                                else {
                                    // No record has been returned for this declare number yet, so
                                    // the user is told and no receipt is produced.
                                    Common.ShowMesssgeBoxMibeto(MibetoMessageType.InformationMessage, "没有获取到对应的回执记录。");
                                }
                            }
                            else {
                                // Template list came back empty for this category, so the user is
                                // informed and nothing is queried or written.
                                Common.ShowMesssgeBoxMibeto(MibetoMessageType.InformationMessage, "没有获取到对应的回执单模板。");
                            }
                        }
                        catch (Exception ex) {
                            throw ex;
                        }
                        break;
                    // Same sequence as the SLCGHZ case, using SB_SBCLCGHZEntity and
                    // ScreenSB_SBCLCGHZ.
                    case "SBCLCGHZ":
                        try {
                            var writeTemplateName = "VATReceiptTemplate";
                            var templateIds = new List<UC_SQNRGLEntity>();
                            ReportHelper.GetReceiptTemplate("SBCLCGHZ", ref writeTemplateName, ref templateIds);
                            if (templateIds.Count() > 0) {
                                var resultes = ScreenSB_SBCLCGHZ(App.loginResultEntity.userEntity, new SB_SBCLCGHZEntity() { QYSBBH = companiesDeclareNumber });
                                if (resultes.Count > 0) {
                                    Dictionary<string, object> result = new Dictionary<string, object>();
                                    // The key is taken from the same type that was queried, so the
                                    // type name under which the record is stored matches the
                                    // record itself.
                                    result.Add(typeof(SB_SBCLCGHZEntity).FullName, resultes[0]);
                                    var path = Common.WriteWordMarks(templateIds, result, writeTemplateName);
                                    System.Diagnostics.Process.Start(path);
                                }
                                else {
                                    Common.ShowMesssgeBoxMibeto(MibetoMessageType.InformationMessage, "没有获取到对应的回执记录。");
                                }
                            }
                            else {
                                Common.ShowMesssgeBoxMibeto(MibetoMessageType.InformationMessage, "没有获取到对应的回执单模板。");
                            }
                        }
                        catch (Exception ex) {
                            throw ex;
                        }
                        break;
                    // Same sequence again, using SB_SBZFCGHZEntity and ScreenSB_SBZFCGHZ with the
                    // SBZFCGHZ template key.
                    case "SBZFCGHZ":
                        try {
                            var writeTemplateName = "VATReceiptTemplate";
                            var templateIds = new List<UC_SQNRGLEntity>();
                            ReportHelper.GetReceiptTemplate("SBZFCGHZ", ref writeTemplateName, ref templateIds);
                            if (templateIds.Count() > 0) {
                                // Filtered by declaration number only, like the other cases; the
                                // first matching record is the one written below.
                                var resultes = ScreenSB_SBZFCGHZ(App.loginResultEntity.userEntity, new SB_SBZFCGHZEntity() { QYSBBH = companiesDeclareNumber });
                                if (resultes.Count > 0) {
                                    Dictionary<string, object> result = new Dictionary<string, object>();
                                    result.Add(typeof(SB_SBZFCGHZEntity).FullName, resultes[0]);
                                    var path = Common.WriteWordMarks(templateIds, result, writeTemplateName);
                                    System.Diagnostics.Process.Start(path);
                                }
                                else {
                                    Common.ShowMesssgeBoxMibeto(MibetoMessageType.InformationMessage, "没有获取到对应的回执记录。");
                                }
                            }
                            else {
                                Common.ShowMesssgeBoxMibeto(MibetoMessageType.InformationMessage, "没有获取到对应的回执单模板。");
                            }
                        }
                        catch (Exception ex) {
                            throw ex;
                        }
                        break;
                    // Fourth receipt kind, using SB_KKCGHZEntity and ScreenSB_KKCGHZ with the
                    // KKCGHZ template key.
                    case "KKCGHZ":
                        try {
                            var writeTemplateName = "VATReceiptTemplate";
                            var templateIds = new List<UC_SQNRGLEntity>();
                            ReportHelper.GetReceiptTemplate("KKCGHZ", ref writeTemplateName, ref templateIds);
                            if (templateIds.Count() > 0) {
                                // An empty result leads to the no-record message below rather than
                                // an exception from indexing resultes[0].
                                var resultes = ScreenSB_KKCGHZ(App.loginResultEntity.userEntity, new SB_KKCGHZEntity() { QYSBBH = companiesDeclareNumber });
                                if (resultes.Count > 0) {
                                    Dictionary<string, object> result = new Dictionary<string, object>();
                                    result.Add(typeof(SB_KKCGHZEntity).FullName, resultes[0]);
                                    var path = Common.WriteWordMarks(templateIds, result, writeTemplateName);
                                    System.Diagnostics.Process.Start(path);
                                }
                                else {
                                    Common.ShowMesssgeBoxMibeto(MibetoMessageType.InformationMessage, "没有获取到对应的回执记录。");
                                }
                            }
                            else {
                                Common.ShowMesssgeBoxMibeto(MibetoMessageType.InformationMessage, "没有获取到对应的回执单模板。");
                            }
                        }
                        catch (Exception ex) {
                            throw ex;
                        }
                        break;
                    // Any other category code, including null, falls through here with no message
                    // and no document, so callers get no sign that nothing happened.
                    default:
                        break;
                }
            }
            catch (Exception ex) {
                // Every failure, from template lookup, the Screen query, WriteWordMarks or
                // Process.Start, leaves the method here, so the code calling GenerateReceipt must
                // handle it.
                throw ex;
            }
        }


    }
}
