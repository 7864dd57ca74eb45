/*
 * Builds the set of report form entities for the financial report category held in CWBBLB_DM and
 * returns them in a dictionary keyed by report name. Each entity comes from
 * ReportHelper.GenerateForm, fed with the MBNR content of the matching dTemplate entry and the
 * IsReadOnly flag passed in. The shared ReportHelper.dLoadingReports collection is emptied first,
 * and then the switch picks which forms to create. For one category, the IsUpdateReport member of
 * this partial class also picks the second name passed for two of the forms. CWBBLB_DM, and
 * IsUpdateReport where it is read, must be set before the call.
 */
using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;
using NPOI.XSSF.UserModel;
using NPOI.SS.UserModel;
using Microsoft.Win32;
using Mibeto.KJPT.Client.Commons;
using Mibeto.KJPT.ClientEntity;
using NPOI.HSSF.UserModel;
using System.Windows.Controls.Primitives;
using Mibeto.KJPT.Client.Server;

namespace Mibeto.KJPT.Client.JRQY.UserControls
{
    public partial class UCFinancialApplyManage_NB : UserControl
    {
        /// <summary>
        /// 在单击报表列表中的ZCFZB一行，加载报表
        /// </summary>
        /// <param name="IsReadOnly">是否只读</param>
        Dictionary<string, object> ReportLoadingFromNull(bool IsReadOnly, Dictionary<string, UC_SB_BBMBEntity> dTemplate)
        {
            // Any exception raised while the templates are looked up or the forms are generated is
            // rethrown to the caller, so the caller never receives a partly filled dictionary.
            try
            {
                // The collection is cleared before any form is generated in this method, so
                // whatever it held from an earlier load is gone by the time this category's forms
                // are built.
                ReportHelper.dLoadingReports.Clear();
                // Every entity is stored under the same key that was used to fetch its template
                // from dTemplate. Callers can therefore use one name for both the template and the
                // loaded form.
                Dictionary<string, object> reportStore = new Dictionary<string, object>();
                // A code that matches none of the cases creates no forms and returns an empty
                // dictionary; it does not raise an exception.
                switch (CWBBLB_DM)
                {
                    // This category produces three forms. If dTemplate lacks any of the keys read
                    // here, its indexer throws KeyNotFoundException, which the catch block passes
                    // on.
                    case"ZL1001003":
                        var SmallEnterprisesZCFZBEntity = ReportHelper.GenerateForm<SmallEnterprisesZCFZBEntity>("SmallEnterprisesZCFZB", "SmallEnterprisesZCFZB", dTemplate["SmallEnterprisesZCFZB"].MBNR, IsReadOnly);
                        reportStore.Add("SmallEnterprisesZCFZB", SmallEnterprisesZCFZBEntity);
                        // The template and the store key stay "SmallEnterprisesLRBYB" in both
                        // branches; only the second argument changes. When IsUpdateReport is true
                        // it is "SmallEnterprisesLRBYJBSBGZ", and when false it is
                        // "SmallEnterprisesLRBNB".
                        if (IsUpdateReport)
                        {
                            var SmallEnterprisesLRBYBEntity = ReportHelper.GenerateForm<SmallEnterprisesLRBYBEntity>("SmallEnterprisesLRBYB", "SmallEnterprisesLRBYJBSBGZ", dTemplate["SmallEnterprisesLRBYB"].MBNR, IsReadOnly);
                            reportStore.Add("SmallEnterprisesLRBYB", SmallEnterprisesLRBYBEntity);
                        }
                        else
                        {
                            var SmallEnterprisesLRBYBEntity = ReportHelper.GenerateForm<SmallEnterprisesLRBYBEntity>("SmallEnterprisesLRBYB", "SmallEnterprisesLRBNB", dTemplate["SmallEnterprisesLRBYB"].MBNR, IsReadOnly);
                            reportStore.Add("SmallEnterprisesLRBYB", SmallEnterprisesLRBYBEntity);
                        }
                        // The same flag is checked again for the XJLLBYB form, so both
                        // mode-dependent forms always follow the same IsUpdateReport value in a
                        // single call.
                        if (IsUpdateReport)
                        {
                            var SmallEnterprisesXJLLBYBEntity = ReportHelper.GenerateForm<SmallEnterprisesXJLLBYBEntity>("SmallEnterprisesXJLLBYB", "SmallEnterprisesXJLLBYJBSBGZ", dTemplate["SmallEnterprisesXJLLBYB"].MBNR, IsReadOnly);
                            reportStore.Add("SmallEnterprisesXJLLBYB", SmallEnterprisesXJLLBYBEntity);
                        }
                        else
                        {
                            var SmallEnterprisesXJLLBYBEntity = ReportHelper.GenerateForm<SmallEnterprisesXJLLBYBEntity>("SmallEnterprisesXJLLBYB", "SmallEnterprisesXJLLBNB", dTemplate["SmallEnterprisesXJLLBYB"].MBNR, IsReadOnly);
                            reportStore.Add("SmallEnterprisesXJLLBYB", SmallEnterprisesXJLLBYBEntity);
                        }
                        break;
                    // This category produces four forms. Two of its template and store keys carry
                    // a "_NEW" suffix, while the second argument passed to GenerateForm drops or
                    // changes that suffix, for example "GeneralCorporateLRB_NEW" paired with
                    // "GeneralCorporateLRBNEW".
                    case"ZL1001001":
                        var GeneralCorporateZCFZBEntity = ReportHelper.GenerateForm<GeneralCorporateZCFZBEntity>("GeneralCorporateZCFZB_NEW", "GeneralCorporateZCFZB", dTemplate["GeneralCorporateZCFZB_NEW"].MBNR, IsReadOnly);
                        reportStore.Add("GeneralCorporateZCFZB_NEW", GeneralCorporateZCFZBEntity);
                        var GeneralCorporateLRBEntity = ReportHelper.GenerateForm<GeneralCorporateLRBEntity>("GeneralCorporateLRB_NEW", "GeneralCorporateLRBNEW", dTemplate["GeneralCorporateLRB_NEW"].MBNR, IsReadOnly);
                        reportStore.Add("GeneralCorporateLRB_NEW", GeneralCorporateLRBEntity);
                        var GeneralCorporateXJLLBEntity = ReportHelper.GenerateForm<GeneralCorporateXJLLBEntity>("GeneralCorporateXJLLB", "GeneralCorporateXJLLB", dTemplate["GeneralCorporateXJLLB"].MBNR, IsReadOnly);
                        // Cell alignment is changed on the generated entity before it is stored.
                        // Cells ("1","38"), ("3","38") and ("4","38") are centred.
                        GeneralCorporateXJLLBEntity.SetCellAlignment("1", "38", System.Windows.TextAlignment.Center);
                        GeneralCorporateXJLLBEntity.SetCellAlignment("3", "38", System.Windows.TextAlignment.Center);
                        GeneralCorporateXJLLBEntity.SetCellAlignment("4", "38", System.Windows.TextAlignment.Center);
                        // Only cells ("3","38") and ("4","38") get a transparent background. Cell
                        // ("1","38") keeps whatever background GenerateForm gave it.
                        GeneralCorporateXJLLBEntity.SetCellBackground("3", "38", Colors.Transparent);
                        GeneralCorporateXJLLBEntity.SetCellBackground("4", "38", Colors.Transparent);
                        // The entity is added only after the alignment and background changes, so
                        // the stored entity already carries them.
                        reportStore.Add("GeneralCorporateXJLLB", GeneralCorporateXJLLBEntity);
                        var GeneralCorporateSYZQYBDB_NBEntity = ReportHelper.GenerateForm<GeneralCorporateSYZQYBDB_NBEntity>("GeneralCorporateSYZQYBDB_NB", "GeneralCorporateSYZQYBDB_NB", dTemplate["GeneralCorporateSYZQYBDB_NB"].MBNR, IsReadOnly);
                        reportStore.Add("GeneralCorporateSYZQYBDB_NB", GeneralCorporateSYZQYBDB_NBEntity);
                        break;
                    // This category produces four forms, and each one uses the same name for its
                    // template key, both GenerateForm name arguments and its store key. The order
                    // of adding does not affect lookups in the dictionary.
                    case"ZL1001036":
                        var BankLRBEntity = ReportHelper.GenerateForm<BankLRBEntity>("BankLRB", "BankLRB", dTemplate["BankLRB"].MBNR, IsReadOnly);
                        reportStore.Add("BankLRB", BankLRBEntity);
                        var BankSYZQYBDBEntity = ReportHelper.GenerateForm<BankSYZQYBDBEntity>("BankSYZQYBDB", "BankSYZQYBDB", dTemplate["BankSYZQYBDB"].MBNR, IsReadOnly);
                        reportStore.Add("BankSYZQYBDB", BankSYZQYBDBEntity);
                        var BankXJLLBEntity = ReportHelper.GenerateForm<BankXJLLBEntity>("BankXJLLB", "BankXJLLB", dTemplate["BankXJLLB"].MBNR, IsReadOnly);
                        reportStore.Add("BankXJLLB", BankXJLLBEntity);
                        var BankZCFZBEntity = ReportHelper.GenerateForm<BankZCFZBEntity>("BankZCFZB", "BankZCFZB", dTemplate["BankZCFZB"].MBNR, IsReadOnly);
                        reportStore.Add("BankZCFZB", BankZCFZBEntity);
                        break;
                    // Same pattern as the previous case, with four forms whose names match across
                    // the template key, the arguments and the store key.
                    case "ZL1001038":
                        var InsuranceLRBEntity = ReportHelper.GenerateForm<InsuranceLRBEntity>("InsuranceLRB", "InsuranceLRB", dTemplate["InsuranceLRB"].MBNR, IsReadOnly);
                        reportStore.Add("InsuranceLRB", InsuranceLRBEntity);
                        var InsuranceSYZQYBDBEntity = ReportHelper.GenerateForm<InsuranceSYZQYBDBEntity>("InsuranceSYZQYBDB", "InsuranceSYZQYBDB", dTemplate["InsuranceSYZQYBDB"].MBNR, IsReadOnly);
                        reportStore.Add("InsuranceSYZQYBDB", InsuranceSYZQYBDBEntity);
                        var InsuranceXJLLBEntity = ReportHelper.GenerateForm<InsuranceXJLLBEntity>("InsuranceXJLLB", "InsuranceXJLLB", dTemplate["InsuranceXJLLB"].MBNR, IsReadOnly);
                        reportStore.Add("InsuranceXJLLB", InsuranceXJLLBEntity);
                        var InsuranceZCFZBEntity = ReportHelper.GenerateForm<InsuranceZCFZBEntity>("InsuranceZCFZB", "InsuranceZCFZB", dTemplate["InsuranceZCFZB"].MBNR, IsReadOnly);
                        reportStore.Add("InsuranceZCFZB", InsuranceZCFZBEntity);
                        break;
                    // Same four-form pattern again, with no per-cell adjustments after generation.
                    case "ZL1001037":
                        var SecurityLRBEntity = ReportHelper.GenerateForm<SecurityLRBEntity>("SecurityLRB", "SecurityLRB", dTemplate["SecurityLRB"].MBNR, IsReadOnly);
                        reportStore.Add("SecurityLRB", SecurityLRBEntity);
                        var SecuritySYZQYBDBEntity = ReportHelper.GenerateForm<SecuritySYZQYBDBEntity>("SecuritySYZQYBDB", "SecuritySYZQYBDB", dTemplate["SecuritySYZQYBDB"].MBNR, IsReadOnly);
                        reportStore.Add("SecuritySYZQYBDB", SecuritySYZQYBDBEntity);
                        var SecurityXJLLBEntity = ReportHelper.GenerateForm<SecurityXJLLBEntity>("SecurityXJLLB", "SecurityXJLLB", dTemplate["SecurityXJLLB"].MBNR, IsReadOnly);
                        reportStore.Add("SecurityXJLLB", SecurityXJLLBEntity);
                        var SecurityZCFZBEntity = ReportHelper.GenerateForm<SecurityZCFZBEntity>("SecurityZCFZB", "SecurityZCFZB", dTemplate["SecurityZCFZB"].MBNR, IsReadOnly);
                        reportStore.Add("SecurityZCFZB", SecurityZCFZBEntity);
                        break;
                    // This category produces three forms, one fewer than the bank, insurance and
                    // security cases. There is no XJLLB entry here, so callers must not expect
                    // that key for this code.
                    case "ZL1001039":
                        var GuaranteeLRJLRFPBEntity = ReportHelper.GenerateForm<GuaranteeLRJLRFPBEntity>("GuaranteeLRJLRFPB", "GuaranteeLRJLRFPB", dTemplate["GuaranteeLRJLRFPB"].MBNR, IsReadOnly);
                        reportStore.Add("GuaranteeLRJLRFPB", GuaranteeLRJLRFPBEntity);

                        var GuaranteeSYZQYZJBDBEntity = ReportHelper.GenerateForm<GuaranteeSYZQYZJBDBEntity>("GuaranteeSYZQYZJBDB", "GuaranteeSYZQYZJBDB", dTemplate["GuaranteeSYZQYZJBDB"].MBNR, IsReadOnly);
                        reportStore.Add("GuaranteeSYZQYZJBDB", GuaranteeSYZQYZJBDBEntity);

                        var GuaranteeZCFZBEntity = ReportHelper.GenerateForm<GuaranteeZCFZBEntity>("GuaranteeZCFZB", "GuaranteeZCFZB", dTemplate["GuaranteeZCFZB"].MBNR, IsReadOnly);
                        reportStore.Add("GuaranteeZCFZB", GuaranteeZCFZBEntity);
                        break;
                }
                // The returned dictionary holds only the forms created by the matching case. It is
                // empty when no case matched.
                return reportStore;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
    }
}
