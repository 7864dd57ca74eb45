/*
 * Builds the report grids for the enterprise report window from loaded row data, choosing the set
 * of tables by the report type in _reportType. Each switch branch reads a typed row list from
 * dicReportData and pairs it with template content from dTemplate, usually under the same key.
 * ReportHelper.GenerateForm turns the pair into a ReportDataGrid, which is added to the caller's
 * dictionary, stored in a window field and placed into a named panel through SetReportPanel. Some
 * branches first check which keys dicReportData holds and build only the tables present, picking
 * one of two alternative keys for a table. The shared ReportHelper.dLoadingReports collection is
 * emptied before any grid is built, and any exception goes back to the caller.
 */
using Mibeto.KJPT.Client.Commons;
using Mibeto.KJPT.Client.Server;
using Mibeto.KJPT.ClientEntity;
using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;

namespace Mibeto.KJPT.Client.JRQY.Windows
{
    public partial class FinancialEnterpriseReportShowWindow : BaseWindow
    {
        /// <summary>
        /// Fills reportDictionary with one grid per table of the current report type, keyed by the
        /// same string used to read its rows, and binds each grid to a panel on the window. The
        /// caller must pass a dictionary that does not already hold any of these keys, because
        /// every grid is stored with Dictionary.Add, which throws on a duplicate key. Apart from
        /// the dictionary, the results are the window fields that are set and the panels that now
        /// show grids.
        /// </summary>
        private void ReportShow(Dictionary<string, object> reportDictionary)
        {
            // Steps run in sequence with no rollback. If a lookup or a GenerateForm call fails
            // partway through, the grids added and the panels set before that point stay as they
            // are, and the exception leaves through the catch below.
            try
            {
                // This static collection is shared across calls, so it is cleared before any
                // GenerateForm call in this pass. Entries left over from an earlier report
                // therefore do not carry into this one.
                ReportHelper.dLoadingReports.Clear();
                // Each case builds a fixed or conditional set of tables. A report type that
                // matches no case builds nothing: reportDictionary is left unchanged, no panel is
                // touched and no exception is thrown.
                switch (_reportType)
                {
                    // All three tables here are read without a ContainsKey check, so the data
                    // dictionary and the template dictionary must both hold each key. If a stored
                    // value is not the expected list type, the as cast gives null and GenerateForm
                    // receives a null list.
                    case SBCode.IndiaRepayForForeignExchange_1001001:
                        List<SmallEnterprisesZCFZBEntity> lstSmallEnterprisesZCFZBEntity = dicReportData["SmallEnterprisesZCFZB"] as List<SmallEnterprisesZCFZBEntity>;
                        // The key string is passed twice, together with the template content
                        // (MBNR) for the same key, the typed rows and true. Every call in this
                        // method passes true as the last argument.
                        ReportDataGrid<SmallEnterprisesZCFZBEntity> mdgSmallEnterprisesZCFZB = ReportHelper.GenerateForm<SmallEnterprisesZCFZBEntity>("SmallEnterprisesZCFZB", "SmallEnterprisesZCFZB", dTemplate["SmallEnterprisesZCFZB"].MBNR, lstSmallEnterprisesZCFZBEntity, true);
                        // The grid is stored under the same key used to read its rows. Later
                        // lookups in this branch depend on this exact key, so the two strings must
                        // be changed together.
                        reportDictionary.Add("SmallEnterprisesZCFZB", mdgSmallEnterprisesZCFZB);

                        List<SmallEnterprisesLRBYBEntity> lstSmallEnterprisesLRBYBEntity = dicReportData["SmallEnterprisesLRBYB"] as List<SmallEnterprisesLRBYBEntity>;
                        ReportDataGrid<SmallEnterprisesLRBYBEntity> mdgSmallEnterprisesLRBYB = ReportHelper.GenerateForm<SmallEnterprisesLRBYBEntity>("SmallEnterprisesLRBYB", "SmallEnterprisesLRBYB", dTemplate["SmallEnterprisesLRBYB"].MBNR, lstSmallEnterprisesLRBYBEntity, true);
                        reportDictionary.Add("SmallEnterprisesLRBYB", mdgSmallEnterprisesLRBYB);

                        List<SmallEnterprisesXJLLBYBEntity> lstSmallEnterprisesXJLLBYBEntity = dicReportData["SmallEnterprisesXJLLBYB"] as List<SmallEnterprisesXJLLBYBEntity>;
                        ReportDataGrid<SmallEnterprisesXJLLBYBEntity> mdgSmallEnterprisesXJLLBYB = ReportHelper.GenerateForm<SmallEnterprisesXJLLBYBEntity>("SmallEnterprisesXJLLBYB", "SmallEnterprisesXJLLBYB", dTemplate["SmallEnterprisesXJLLBYB"].MBNR, lstSmallEnterprisesXJLLBYBEntity, true);
                        reportDictionary.Add("SmallEnterprisesXJLLBYB", mdgSmallEnterprisesXJLLBYB);

                        // The grids are read back from the dictionary only after all three are
                        // added. The as cast returns the same object just stored, now typed, and
                        // it is kept in a window field that remains set after this method returns.
                        mdgSmallEnterprisesZCFZBEntity = reportDictionary["SmallEnterprisesZCFZB"] as ReportDataGrid<SmallEnterprisesZCFZBEntity>;
                        // Each small-enterprise grid goes to its own panel with 1 as the second
                        // argument. Every branch except the shared business-unit one passes 1
                        // here.
                        SetReportPanel<SmallEnterprisesZCFZBEntity>(this.gZCFZB_XQY, 1, mdgSmallEnterprisesZCFZBEntity);
                        mdgSmallEnterprisesLRBYBEntity = reportDictionary["SmallEnterprisesLRBYB"] as ReportDataGrid<SmallEnterprisesLRBYBEntity>;
                        SetReportPanel<SmallEnterprisesLRBYBEntity>(this.gLRB_YB_XQY, 1, mdgSmallEnterprisesLRBYBEntity);
                        mdgSmallEnterprisesXJLLBYBEntity = reportDictionary["SmallEnterprisesXJLLBYB"] as ReportDataGrid<SmallEnterprisesXJLLBYBEntity>;
                        SetReportPanel<SmallEnterprisesXJLLBYBEntity>(this.gXJLLB_YB_XQY, 1, mdgSmallEnterprisesXJLLBYBEntity);
                        // The month difference is 11 only when the end date is in month 12 and the
                        // start date is in month 1. For example, 12 minus 1 gives 11, while 12
                        // minus 2 gives 10 and leaves the titles unchanged. The years of the two
                        // dates are not compared.
                        if (_ZZRQ.Month - _SSKSSJ.Month == 11)
                        {
                            // Only the income and cash-flow grids get the new title text at (4,
                            // 0). The balance-sheet grid is not changed here, and the change runs
                            // after all three panels have been set.
                            mdgSmallEnterprisesLRBYBEntity.SetTitleValue("上年金额", 4, 0);
                            mdgSmallEnterprisesXJLLBYBEntity.SetTitleValue("上年金额", 4, 0);
                        }
                        break;
                    // Every table in this branch is optional and is built only when its key
                    // exists. For the income table the _NEW key is preferred over the plain one,
                    // but for the balance sheet the plain key is preferred over _NEW. Exactly one
                    // variant is built for each table, even when both keys are present.
                    case SBCode.JYCBBaoGaoBiao_1001002:
                        // When both GeneralCorporateLRB_NEW and GeneralCorporateLRB are present,
                        // only the _NEW rows are shown. When neither is present, no income grid is
                        // created.
                        if (dicReportData.ContainsKey("GeneralCorporateLRB_NEW"))
                        {
                            List<GeneralCorporateLRBEntity> lstGeneralCorporateLRBEntity = dicReportData["GeneralCorporateLRB_NEW"] as List<GeneralCorporateLRBEntity>;
                            // For the _NEW tables the second argument leaves out the underscore,
                            // while the data key, the template key and the result key keep it.
                            ReportDataGrid<GeneralCorporateLRBEntity> mdgGeneralCorporateLRBEntity = ReportHelper.GenerateForm<GeneralCorporateLRBEntity>("GeneralCorporateLRB_NEW", "GeneralCorporateLRBNEW", dTemplate["GeneralCorporateLRB_NEW"].MBNR, lstGeneralCorporateLRBEntity, true);
                            reportDictionary.Add("GeneralCorporateLRB_NEW", mdgGeneralCorporateLRBEntity);
                        }
                        else if (dicReportData.ContainsKey("GeneralCorporateLRB"))
                        {
                            List<GeneralCorporateLRBEntity> lstGeneralCorporateLRBEntity = dicReportData["GeneralCorporateLRB"] as List<GeneralCorporateLRBEntity>;
                            ReportDataGrid<GeneralCorporateLRBEntity> mdgGeneralCorporateLRBEntity = ReportHelper.GenerateForm<GeneralCorporateLRBEntity>("GeneralCorporateLRB", "GeneralCorporateLRB", dTemplate["GeneralCorporateLRB"].MBNR, lstGeneralCorporateLRBEntity, true);
                            reportDictionary.Add("GeneralCorporateLRB", mdgGeneralCorporateLRBEntity);
                        }

                        // The balance sheet checks the plain key first, the reverse of the income
                        // table above. When both keys exist, the GeneralCorporateZCFZB rows win
                        // and the _NEW rows are ignored.
                        if (dicReportData.ContainsKey("GeneralCorporateZCFZB"))
                        {
                            List<GeneralCorporateZCFZBEntity> lstGeneralCorporateZCFZBEntity = dicReportData["GeneralCorporateZCFZB"] as List<GeneralCorporateZCFZBEntity>;
                            ReportDataGrid<GeneralCorporateZCFZBEntity> mdgGeneralCorporateZCFZBEntity = ReportHelper.GenerateForm<GeneralCorporateZCFZBEntity>("GeneralCorporateZCFZB", "GeneralCorporateZCFZB", dTemplate["GeneralCorporateZCFZB"].MBNR, lstGeneralCorporateZCFZBEntity, true);
                            reportDictionary.Add("GeneralCorporateZCFZB", mdgGeneralCorporateZCFZBEntity);
                        }
                        else if (dicReportData.ContainsKey("GeneralCorporateZCFZB_NEW"))
                        {
                            List<GeneralCorporateZCFZBEntity> lstGeneralCorporateZCFZBEntity = dicReportData["GeneralCorporateZCFZB_NEW"] as List<GeneralCorporateZCFZBEntity>;
                            ReportDataGrid<GeneralCorporateZCFZBEntity> mdgGeneralCorporateZCFZBEntity = ReportHelper.GenerateForm<GeneralCorporateZCFZBEntity>("GeneralCorporateZCFZB_NEW", "GeneralCorporateZCFZBNEW", dTemplate["GeneralCorporateZCFZB_NEW"].MBNR, lstGeneralCorporateZCFZBEntity, true);
                            reportDictionary.Add("GeneralCorporateZCFZB_NEW", mdgGeneralCorporateZCFZBEntity);
                        }

                        if (dicReportData.ContainsKey("GeneralCorporateXJLLB"))
                        {
                            List<GeneralCorporateXJLLBEntity> lstGeneralCorporateXJLLBEntity = dicReportData["GeneralCorporateXJLLB"] as List<GeneralCorporateXJLLBEntity>;
                            ReportDataGrid<GeneralCorporateXJLLBEntity> mdgGeneralCorporateXJLLBEntity = ReportHelper.GenerateForm<GeneralCorporateXJLLBEntity>("GeneralCorporateXJLLB", "GeneralCorporateXJLLB", dTemplate["GeneralCorporateXJLLB"].MBNR, lstGeneralCorporateXJLLBEntity, true);
                            reportDictionary.Add("GeneralCorporateXJLLB", mdgGeneralCorporateXJLLBEntity);
                        }

                        // The two owner-equity variants use different entity types,
                        // GeneralCorporateSYZQYBDBEntity and GeneralCorporateSYZQYBDB_NBEntity.
                        // For this reason they are bound later through separate fields.
                        if (dicReportData.ContainsKey("GeneralCorporateSYZQYBDB"))
                        {
                            List<GeneralCorporateSYZQYBDBEntity> lstGeneralCorporateSYZQYBDBEntity = dicReportData["GeneralCorporateSYZQYBDB"] as List<GeneralCorporateSYZQYBDBEntity>;
                            ReportDataGrid<GeneralCorporateSYZQYBDBEntity> mdgGeneralCorporateSYZQYBDBEntity = ReportHelper.GenerateForm<GeneralCorporateSYZQYBDBEntity>("GeneralCorporateSYZQYBDB", "GeneralCorporateSYZQYBDB", dTemplate["GeneralCorporateSYZQYBDB"].MBNR, lstGeneralCorporateSYZQYBDBEntity, true);
                            reportDictionary.Add("GeneralCorporateSYZQYBDB", mdgGeneralCorporateSYZQYBDBEntity);
                        }
                        else if (dicReportData.ContainsKey("GeneralCorporateSYZQYBDB_NB"))
                        {
                            List<GeneralCorporateSYZQYBDB_NBEntity> lstGeneralCorporateSYZQYBDBEntity = dicReportData["GeneralCorporateSYZQYBDB_NB"] as List<GeneralCorporateSYZQYBDB_NBEntity>;
                            ReportDataGrid<GeneralCorporateSYZQYBDB_NBEntity> mdgGeneralCorporateSYZQYBDBEntity = ReportHelper.GenerateForm<GeneralCorporateSYZQYBDB_NBEntity>("GeneralCorporateSYZQYBDB_NB", "GeneralCorporateSYZQYBDB_NB", dTemplate["GeneralCorporateSYZQYBDB_NB"].MBNR, lstGeneralCorporateSYZQYBDBEntity, true);
                            reportDictionary.Add("GeneralCorporateSYZQYBDB_NB", mdgGeneralCorporateSYZQYBDBEntity);
                        }

                        // The binding checks repeat the same key tests, in the same order, as the
                        // generation checks above. As a result, whenever a ContainsKey branch is
                        // taken, the key read from reportDictionary is one that was just added. If
                        // the order of either set of checks is changed, both sets must be changed
                        // together.
                        if (dicReportData.ContainsKey("GeneralCorporateZCFZB"))
                        {
                            mdgGeneralCorporateZCFZBEntity = reportDictionary["GeneralCorporateZCFZB"] as ReportDataGrid<GeneralCorporateZCFZBEntity>;
                            SetReportPanel<GeneralCorporateZCFZBEntity>(this.gZCFZB_YBQY, 1, mdgGeneralCorporateZCFZBEntity);
                        }
                        else if (dicReportData.ContainsKey("GeneralCorporateZCFZB_NEW"))
                        {
                            mdgGeneralCorporateZCFZBEntity = reportDictionary["GeneralCorporateZCFZB_NEW"] as ReportDataGrid<GeneralCorporateZCFZBEntity>;
                            SetReportPanel<GeneralCorporateZCFZBEntity>(this.gZCFZB_YBQY, 1, mdgGeneralCorporateZCFZBEntity);
                        }
                        else
                        {
                            mdgGeneralCorporateZCFZBEntity = reportDictionary["GeneralCorporateZCFZB_NEW"] as ReportDataGrid<GeneralCorporateZCFZBEntity>;
                            SetReportPanel<GeneralCorporateZCFZBEntity>(this.gZCFZB_YBQY, 1, mdgGeneralCorporateZCFZBEntity);
                        }

                        // As in generation, _NEW is tested before the plain key here. This keeps
                        // the grid read back identical to the one that was built.
                        if (dicReportData.ContainsKey("GeneralCorporateLRB_NEW"))
                        {
                            mdgGeneralCorporateLRBEntity = reportDictionary["GeneralCorporateLRB_NEW"] as ReportDataGrid<GeneralCorporateLRBEntity>;
                            SetReportPanel<GeneralCorporateLRBEntity>(this.gLRB_YBQY, 1, mdgGeneralCorporateLRBEntity);
                        }
                        else if (dicReportData.ContainsKey("GeneralCorporateLRB"))
                        {
                            mdgGeneralCorporateLRBEntity = reportDictionary["GeneralCorporateLRB"] as ReportDataGrid<GeneralCorporateLRBEntity>;
                            SetReportPanel<GeneralCorporateLRBEntity>(this.gLRB_YBQY, 1, mdgGeneralCorporateLRBEntity);
                        }
                        else
                        {
                            mdgGeneralCorporateLRBEntity = reportDictionary["GeneralCorporateLRB_NEW"] as ReportDataGrid<GeneralCorporateLRBEntity>;
                            SetReportPanel<GeneralCorporateLRBEntity>(this.gLRB_YBQY, 1, mdgGeneralCorporateLRBEntity);
                        }

                        // The cash flow grid is bound only when it was created above, which
                        // happens when "GeneralCorporateXJLLB" is present.
                        if (dicReportData.ContainsKey("GeneralCorporateXJLLB"))
                        {
                            mdgGeneralCorporateXJLLBEntity = reportDictionary["GeneralCorporateXJLLB"] as ReportDataGrid<GeneralCorporateXJLLBEntity>;
                            SetReportPanel<GeneralCorporateXJLLBEntity>(this.gXJLLB_YBQY, 1, mdgGeneralCorporateXJLLBEntity);
                        }
                        // At most one owner-equity grid is bound, and both variants go to the same
                        // panel, gSYZQYBDB_YBQY. The _NB grid is stored in its own field,
                        // mdgGeneralCorporateSYZQYBDBNBEntity, because its entity type differs.
                        if (dicReportData.ContainsKey("GeneralCorporateSYZQYBDB"))
                        {
                            mdgGeneralCorporateSYZQYBDBEntity = reportDictionary["GeneralCorporateSYZQYBDB"] as ReportDataGrid<GeneralCorporateSYZQYBDBEntity>;
                            SetReportPanel<GeneralCorporateSYZQYBDBEntity>(this.gSYZQYBDB_YBQY, 1, mdgGeneralCorporateSYZQYBDBEntity);
                        }
                        else if (dicReportData.ContainsKey("GeneralCorporateSYZQYBDB_NB"))
                        {
                            mdgGeneralCorporateSYZQYBDBNBEntity = reportDictionary["GeneralCorporateSYZQYBDB_NB"] as ReportDataGrid<GeneralCorporateSYZQYBDB_NBEntity>;
                            SetReportPanel<GeneralCorporateSYZQYBDB_NBEntity>(this.gSYZQYBDB_YBQY, 1, mdgGeneralCorporateSYZQYBDBNBEntity);
                        }

                        break;

                    // The bank report requires all four tables, with no key checks, in both
                    // dicReportData and dTemplate. A missing key in either dictionary stops the
                    // method before the panels are set.
                    case SBCode.YinHangXingYeBaoGaoBiao_1001036:
                        List<BankZCFZBEntity> lstBankZCFZBEntity = dicReportData["BankZCFZB"] as List<BankZCFZBEntity>;
                        ReportDataGrid<BankZCFZBEntity> mdgBankZCFZBEntity = ReportHelper.GenerateForm<BankZCFZBEntity>("BankZCFZB", "BankZCFZB", dTemplate["BankZCFZB"].MBNR, lstBankZCFZBEntity, true);
                        reportDictionary.Add("BankZCFZB", mdgBankZCFZBEntity);

                        List<BankLRBEntity> lstBankLRBEntity = dicReportData["BankLRB"] as List<BankLRBEntity>;
                        ReportDataGrid<BankLRBEntity> mdgBankLRBEntity = ReportHelper.GenerateForm<BankLRBEntity>("BankLRB", "BankLRB", dTemplate["BankLRB"].MBNR, lstBankLRBEntity, true);
                        reportDictionary.Add("BankLRB", mdgBankLRBEntity);

                        List<BankXJLLBEntity> lstBankXJLLBEntity = dicReportData["BankXJLLB"] as List<BankXJLLBEntity>;
                        ReportDataGrid<BankXJLLBEntity> mdgBankXJLLBEntity = ReportHelper.GenerateForm<BankXJLLBEntity>("BankXJLLB", "BankXJLLB", dTemplate["BankXJLLB"].MBNR, lstBankXJLLBEntity, true);
                        reportDictionary.Add("BankXJLLB", mdgBankXJLLBEntity);

                        List<BankSYZQYBDBEntity> lstBankSYZQYBDBEntity = dicReportData["BankSYZQYBDB"] as List<BankSYZQYBDBEntity>;
                        ReportDataGrid<BankSYZQYBDBEntity> mdgBankSYZQYBDBEntity = ReportHelper.GenerateForm<BankSYZQYBDBEntity>("BankSYZQYBDB", "BankSYZQYBDB", dTemplate["BankSYZQYBDB"].MBNR, lstBankSYZQYBDBEntity, true);
                        reportDictionary.Add("BankSYZQYBDB", mdgBankSYZQYBDBEntity);

                        // The window fields use the FinB names, while the locals and keys use
                        // Bank. The dictionary key is what links each field to the grid built
                        // above.
                        mdgFinBZCFZBEntity = reportDictionary["BankZCFZB"] as ReportDataGrid<BankZCFZBEntity>;
                        SetReportPanel<BankZCFZBEntity>(this.gZCFZB_YHL, 1, mdgFinBZCFZBEntity);
                        mdgFinBLRBEntity = reportDictionary["BankLRB"] as ReportDataGrid<BankLRBEntity>;
                        SetReportPanel<BankLRBEntity>(this.gLRB_YHL, 1, mdgFinBLRBEntity);
                        mdgFinBXJLLBEntity = reportDictionary["BankXJLLB"] as ReportDataGrid<BankXJLLBEntity>;
                        SetReportPanel<BankXJLLBEntity>(this.gXJLLB_YHL, 1, mdgFinBXJLLBEntity);
                        mdgFinBSYZQYBDBEntity = reportDictionary["BankSYZQYBDB"] as ReportDataGrid<BankSYZQYBDBEntity>;
                        SetReportPanel<BankSYZQYBDBEntity>(this.gSYZQYBDB_YHL, 1, mdgFinBSYZQYBDBEntity);
                        break;

                    // The insurance branch follows the same unconditional four-table pattern as
                    // the bank branch. Its grids are stored in the FinI fields and placed in the
                    // panels ending in _BXL.
                    case SBCode.BaoXianXingYeBaoGaoBiao_1001038:
                        List<InsuranceZCFZBEntity> lstInsuranceZCFZBEntity = dicReportData["InsuranceZCFZB"] as List<InsuranceZCFZBEntity>;
                        ReportDataGrid<InsuranceZCFZBEntity> mdgInsuranceZCFZBEntity = ReportHelper.GenerateForm<InsuranceZCFZBEntity>("InsuranceZCFZB", "InsuranceZCFZB", dTemplate["InsuranceZCFZB"].MBNR, lstInsuranceZCFZBEntity, true);
                        reportDictionary.Add("InsuranceZCFZB", mdgInsuranceZCFZBEntity);

                        List<InsuranceLRBEntity> lstInsuranceLRBEntity = dicReportData["InsuranceLRB"] as List<InsuranceLRBEntity>;
                        ReportDataGrid<InsuranceLRBEntity> mdgInsuranceLRBEntity = ReportHelper.GenerateForm<InsuranceLRBEntity>("InsuranceLRB", "InsuranceLRB", dTemplate["InsuranceLRB"].MBNR, lstInsuranceLRBEntity, true);
                        reportDictionary.Add("InsuranceLRB", mdgInsuranceLRBEntity);

                        List<InsuranceXJLLBEntity> lstInsuranceXJLLBEntity = dicReportData["InsuranceXJLLB"] as List<InsuranceXJLLBEntity>;
                        ReportDataGrid<InsuranceXJLLBEntity> mdgInsuranceXJLLBEntity = ReportHelper.GenerateForm<InsuranceXJLLBEntity>("InsuranceXJLLB", "InsuranceXJLLB", dTemplate["InsuranceXJLLB"].MBNR, lstInsuranceXJLLBEntity, true);
                        reportDictionary.Add("InsuranceXJLLB", mdgInsuranceXJLLBEntity);

                        List<InsuranceSYZQYBDBEntity> lstInsuranceSYZQYBDBEntity = dicReportData["InsuranceSYZQYBDB"] as List<InsuranceSYZQYBDBEntity>;
                        ReportDataGrid<InsuranceSYZQYBDBEntity> mdgInsuranceSYZQYBDBEntity = ReportHelper.GenerateForm<InsuranceSYZQYBDBEntity>("InsuranceSYZQYBDB", "InsuranceSYZQYBDB", dTemplate["InsuranceSYZQYBDB"].MBNR, lstInsuranceSYZQYBDBEntity, true);
                        reportDictionary.Add("InsuranceSYZQYBDB", mdgInsuranceSYZQYBDBEntity);

                        mdgFinIZCFZBEntity = reportDictionary["InsuranceZCFZB"] as ReportDataGrid<InsuranceZCFZBEntity>;
                        SetReportPanel<InsuranceZCFZBEntity>(this.gZCFZB_BXL, 1, mdgFinIZCFZBEntity);
                        mdgFinILRBEntity = reportDictionary["InsuranceLRB"] as ReportDataGrid<InsuranceLRBEntity>;
                        SetReportPanel<InsuranceLRBEntity>(this.gLRB_BXL, 1, mdgFinILRBEntity);
                        mdgFinIXJLLBEntity = reportDictionary["InsuranceXJLLB"] as ReportDataGrid<InsuranceXJLLBEntity>;
                        SetReportPanel<InsuranceXJLLBEntity>(this.gXJLLB_BXL, 1, mdgFinIXJLLBEntity);
                        mdgFinISYZQYBDBEntity = reportDictionary["InsuranceSYZQYBDB"] as ReportDataGrid<InsuranceSYZQYBDBEntity>;
                        SetReportPanel<InsuranceSYZQYBDBEntity>(this.gSYZQYBDB_BXL, 1, mdgFinISYZQYBDBEntity);
                        break;

                    // Here the owner-equity table is generated before the cash-flow table but
                    // bound after it. The order makes no difference to the result, because every
                    // grid is read back by key once all four have been added.
                    case SBCode.ZhengQuanXingYeBaoGaoBiao_1001037:
                        List<SecurityZCFZBEntity> lstSecurityZCFZBEntity = dicReportData["SecurityZCFZB"] as List<SecurityZCFZBEntity>;
                        ReportDataGrid<SecurityZCFZBEntity> mdgSecurityZCFZBEntity = ReportHelper.GenerateForm<SecurityZCFZBEntity>("SecurityZCFZB", "SecurityZCFZB", dTemplate["SecurityZCFZB"].MBNR, lstSecurityZCFZBEntity, true);
                        reportDictionary.Add("SecurityZCFZB", mdgSecurityZCFZBEntity);

                        List<SecurityLRBEntity> lstSecurityLRBEntity = dicReportData["SecurityLRB"] as List<SecurityLRBEntity>;
                        ReportDataGrid<SecurityLRBEntity> mdgSecurityLRBEntity = ReportHelper.GenerateForm<SecurityLRBEntity>("SecurityLRB", "SecurityLRB", dTemplate["SecurityLRB"].MBNR, lstSecurityLRBEntity, true);
                        reportDictionary.Add("SecurityLRB", mdgSecurityLRBEntity);

                        List<SecuritySYZQYBDBEntity> lstSecuritySYZQYBDBEntity = dicReportData["SecuritySYZQYBDB"] as List<SecuritySYZQYBDBEntity>;
                        ReportDataGrid<SecuritySYZQYBDBEntity> mdgSecuritySYZQYBDBEntity = ReportHelper.GenerateForm<SecuritySYZQYBDBEntity>("SecuritySYZQYBDB", "SecuritySYZQYBDB", dTemplate["SecuritySYZQYBDB"].MBNR, lstSecuritySYZQYBDBEntity, true);
                        reportDictionary.Add("SecuritySYZQYBDB", mdgSecuritySYZQYBDBEntity);

                        List<SecurityXJLLBEntity> lstSecurityXJLLBEntity = dicReportData["SecurityXJLLB"] as List<SecurityXJLLBEntity>;
                        ReportDataGrid<SecurityXJLLBEntity> mdgSecurityXJLLBEntity = ReportHelper.GenerateForm<SecurityXJLLBEntity>("SecurityXJLLB", "SecurityXJLLB", dTemplate["SecurityXJLLB"].MBNR, lstSecurityXJLLBEntity, true);
                        reportDictionary.Add("SecurityXJLLB", mdgSecurityXJLLBEntity);

                        mdgFinSZCFZBEntity = reportDictionary["SecurityZCFZB"] as ReportDataGrid<SecurityZCFZBEntity>;
                        SetReportPanel<SecurityZCFZBEntity>(this.gZCFZB_ZQL, 1, mdgFinSZCFZBEntity);
                        mdgFinSLRBEntity = reportDictionary["SecurityLRB"] as ReportDataGrid<SecurityLRBEntity>;
                        SetReportPanel<SecurityLRBEntity>(this.gLRB_ZQL, 1, mdgFinSLRBEntity);
                        mdgFinSXJLLBEntity = reportDictionary["SecurityXJLLB"] as ReportDataGrid<SecurityXJLLBEntity>;
                        SetReportPanel<SecurityXJLLBEntity>(this.gXJLLB_ZQL, 1, mdgFinSXJLLBEntity);
                        mdgFinSSYZQYBDBEntity = reportDictionary["SecuritySYZQYBDB"] as ReportDataGrid<SecuritySYZQYBDBEntity>;
                        SetReportPanel<SecuritySYZQYBDBEntity>(this.gSYZQYBDB_ZQL, 1, mdgFinSSYZQYBDBEntity);
                        break;

                    // The guarantee report has three required tables. Its income table uses the
                    // LRJLRFPB entity and panel instead of the LRB names used in the other
                    // branches.
                    case SBCode.DanBao_1001024:
                        List<GuaranteeZCFZBEntity> lstGuaranteeZCFZBEntity = dicReportData["GuaranteeZCFZB"] as List<GuaranteeZCFZBEntity>;
                        ReportDataGrid<GuaranteeZCFZBEntity> mdgGuaranteeZCFZBEntity = ReportHelper.GenerateForm<GuaranteeZCFZBEntity>("GuaranteeZCFZB", "GuaranteeZCFZB", dTemplate["GuaranteeZCFZB"].MBNR, lstGuaranteeZCFZBEntity, true);
                        reportDictionary.Add("GuaranteeZCFZB", mdgGuaranteeZCFZBEntity);

                        List<GuaranteeLRJLRFPBEntity> lstGuaranteeLRJLRFPBEntity = dicReportData["GuaranteeLRJLRFPB"] as List<GuaranteeLRJLRFPBEntity>;
                        ReportDataGrid<GuaranteeLRJLRFPBEntity> mdgGuaranteeLRJLRFPBEntity = ReportHelper.GenerateForm<GuaranteeLRJLRFPBEntity>("GuaranteeLRJLRFPB", "GuaranteeLRJLRFPB", dTemplate["GuaranteeLRJLRFPB"].MBNR, lstGuaranteeLRJLRFPBEntity, true);
                        reportDictionary.Add("GuaranteeLRJLRFPB", mdgGuaranteeLRJLRFPBEntity);

                        List<GuaranteeSYZQYZJBDBEntity> lstGuaranteeSYZQYZJBDBEntity = dicReportData["GuaranteeSYZQYZJBDB"] as List<GuaranteeSYZQYZJBDBEntity>;
                        ReportDataGrid<GuaranteeSYZQYZJBDBEntity> mdgGuaranteeSYZQYZJBDBEntity = ReportHelper.GenerateForm<GuaranteeSYZQYZJBDBEntity>("GuaranteeSYZQYZJBDB", "GuaranteeSYZQYZJBDB", dTemplate["GuaranteeSYZQYZJBDB"].MBNR, lstGuaranteeSYZQYZJBDBEntity, true);
                        reportDictionary.Add("GuaranteeSYZQYZJBDB", mdgGuaranteeSYZQYZJBDBEntity);

                        mdgFinGZCFZBEntity = reportDictionary["GuaranteeZCFZB"] as ReportDataGrid<GuaranteeZCFZBEntity>;
                        SetReportPanel<GuaranteeZCFZBEntity>(this.gZCFZB_DBL, 1, mdgFinGZCFZBEntity);
                        mdgFinGLRJLRFPBEntity = reportDictionary["GuaranteeLRJLRFPB"] as ReportDataGrid<GuaranteeLRJLRFPBEntity>;
                        SetReportPanel<GuaranteeLRJLRFPBEntity>(this.gLRJLRFPB_DBL, 1, mdgFinGLRJLRFPBEntity);
                        mdgFinGSYZQYZJBDBEntity = reportDictionary["GuaranteeSYZQYZJBDB"] as ReportDataGrid<GuaranteeSYZQYZJBDBEntity>;
                        SetReportPanel<GuaranteeSYZQYZJBDBEntity>(this.gSYZQYZJBDB_DBL, 1, mdgFinGSYZQYZJBDBEntity);
                        break;

                    // Unlike the other fixed branches, each table here is generated, stored and
                    // bound before the next one is read. A failure on a later table therefore
                    // leaves the earlier panels already filled.
                    case SBCode.QiYeKuaiJiZhiDu2005_1001003:
                        List<FinancialStatement2005XJLLBEntity> lstFinancialStatement2005XJLLBEntity = dicReportData["FinancialStatement2005XJLLB"] as List<FinancialStatement2005XJLLBEntity>;
                        ReportDataGrid<FinancialStatement2005XJLLBEntity> mdgFinancialStatement2005XJLLB = ReportHelper.GenerateForm<FinancialStatement2005XJLLBEntity>("FinancialStatement2005XJLLB", "FinancialStatement2005XJLLB", dTemplate["FinancialStatement2005XJLLB"].MBNR, lstFinancialStatement2005XJLLBEntity, true);
                        reportDictionary.Add("FinancialStatement2005XJLLB", mdgFinancialStatement2005XJLLB);
                        mdgFinancialStatement2005XJLLBEntity = reportDictionary["FinancialStatement2005XJLLB"] as ReportDataGrid<FinancialStatement2005XJLLBEntity>;
                        SetReportPanel<FinancialStatement2005XJLLBEntity>(this.gXJLLB_CWBB2005, 1, mdgFinancialStatement2005XJLLBEntity);

                        List<FinancialStatement2005ZCFZBEntity> lstFinancialStatement2005ZCFZBEntity = dicReportData["FinancialStatement2005ZCFZB"] as List<FinancialStatement2005ZCFZBEntity>;
                        ReportDataGrid<FinancialStatement2005ZCFZBEntity> mdgFinancialStatement2005ZCFZB = ReportHelper.GenerateForm<FinancialStatement2005ZCFZBEntity>("FinancialStatement2005ZCFZB", "FinancialStatement2005ZCFZB", dTemplate["FinancialStatement2005ZCFZB"].MBNR, lstFinancialStatement2005ZCFZBEntity, true);
                        reportDictionary.Add("FinancialStatement2005ZCFZB", mdgFinancialStatement2005ZCFZB);
                        mdgFinancialStatement2005ZCFZBEntity = reportDictionary["FinancialStatement2005ZCFZB"] as ReportDataGrid<FinancialStatement2005ZCFZBEntity>;
                        SetReportPanel<FinancialStatement2005ZCFZBEntity>(this.gZCFZB_CWBB2005, 1, mdgFinancialStatement2005ZCFZBEntity);

                        List<FinancialStatement2005SYBEntity> lstFinancialStatement2005SYBEntity = dicReportData["FinancialStatement2005SYB"] as List<FinancialStatement2005SYBEntity>;
                        ReportDataGrid<FinancialStatement2005SYBEntity> mdgFinancialStatement2005SYB = ReportHelper.GenerateForm<FinancialStatement2005SYBEntity>("FinancialStatement2005SYB", "FinancialStatement2005SYB", dTemplate["FinancialStatement2005SYB"].MBNR, lstFinancialStatement2005SYBEntity, true);
                        reportDictionary.Add("FinancialStatement2005SYB", mdgFinancialStatement2005SYB);
                        mdgFinancialStatement2005SYBEntity = reportDictionary["FinancialStatement2005SYB"] as ReportDataGrid<FinancialStatement2005SYBEntity>;
                        SetReportPanel<FinancialStatement2005SYBEntity>(this.gSYB_CWBB2005, 1, mdgFinancialStatement2005SYBEntity);

                        List<FinancialStatement2005SYZQYBEntity> lstFinancialStatement2005SYZQYBEntity = dicReportData["FinancialStatement2005SYZQYB"] as List<FinancialStatement2005SYZQYBEntity>;
                        ReportDataGrid<FinancialStatement2005SYZQYBEntity> mdgFinancial2005SYZQYBEntity = ReportHelper.GenerateForm<FinancialStatement2005SYZQYBEntity>("FinancialStatement2005SYZQYB", "FinancialStatement2005SYZQYB", dTemplate["FinancialStatement2005SYZQYB"].MBNR, lstFinancialStatement2005SYZQYBEntity, true);
                        reportDictionary.Add("FinancialStatement2005SYZQYB", mdgFinancial2005SYZQYBEntity);
                        // The local for this grid is mdgFinancial2005SYZQYBEntity, but it is read
                        // back into the field mdgFinancial2005SYZQYB. That field is the one passed
                        // to SetReportPanel.
                        mdgFinancial2005SYZQYB = reportDictionary["FinancialStatement2005SYZQYB"] as ReportDataGrid<FinancialStatement2005SYZQYBEntity>;

                        SetReportPanel<FinancialStatement2005SYZQYBEntity>(this.gSYZQYB_CWBB2005, 1, mdgFinancial2005SYZQYB);
                        break;

                    // Both report codes fall through to the same business-unit handling. Every
                    // table in it is optional and is built only when its key is present in
                    // dicReportData.
                    case SBCode.GongHuiGongZi20071108_1001039:
                    case SBCode.BuCheShiJianGongZi20071123_ZL1001039:
                        if (dicReportData.ContainsKey("BussinessUnitZCFZB"))
                        {
                            List<BussinessUnitZCFZBEntity> lstBussinessUnitZCFZBEntity = dicReportData["BussinessUnitZCFZB"] as List<BussinessUnitZCFZBEntity>;
                            ReportDataGrid<BussinessUnitZCFZBEntity> mdgBussinessUnitZCFZBEntity = ReportHelper.GenerateForm<BussinessUnitZCFZBEntity>("BussinessUnitZCFZB", "BussinessUnitZCFZB", dTemplate["BussinessUnitZCFZB"].MBNR, lstBussinessUnitZCFZBEntity, true);
                            reportDictionary.Add("BussinessUnitZCFZB", mdgBussinessUnitZCFZBEntity);
                            mdgBussinessUnitZCFZB = reportDictionary["BussinessUnitZCFZB"] as ReportDataGrid<BussinessUnitZCFZBEntity>;
                            // These panels receive 4 as the second argument of SetReportPanel,
                            // where every other branch passes 1. The panel is the
                            // gFinancialStatementZCFZB element rather than a this-qualified one,
                            // which refers to the same window.
                            SetReportPanel<BussinessUnitZCFZBEntity>(gFinancialStatementZCFZB, 4, mdgBussinessUnitZCFZB);
                        }

                        if (dicReportData.ContainsKey("BussinessUnitSRZCYB"))
                        {

                            List<BussinessUnitSRZCYBEntity> lstBussinessUnitSRZCYBEntity = dicReportData["BussinessUnitSRZCYB"] as List<BussinessUnitSRZCYBEntity>;
                            // The tab is made visible only for a non-null list. A value of another
                            // type, or a null entry, leaves visibility unchanged, yet a grid is
                            // still generated from the null list below.
                            if (lstBussinessUnitSRZCYBEntity != null)
                            {
                                tiSRZC_YBW_SYDW.Visibility = Visibility.Visible;
                            }
                            // The row data is read from BussinessUnitSRZCYB, but the form name,
                            // the template and the result key all use BussinessUnitSRZC. Any code
                            // that reads this grid from reportDictionary must use
                            // BussinessUnitSRZC.
                            ReportDataGrid<BussinessUnitSRZCYBEntity> mdgBussinessUnitSRZCYBEntity = ReportHelper.GenerateForm<BussinessUnitSRZCYBEntity>("BussinessUnitSRZC", "BussinessUnitSRZC", dTemplate["BussinessUnitSRZC"].MBNR, lstBussinessUnitSRZCYBEntity, true);
                            reportDictionary.Add("BussinessUnitSRZC", mdgBussinessUnitSRZCYBEntity);
                            mdgBussinessUnitSRZCYB = reportDictionary["BussinessUnitSRZC"] as ReportDataGrid<BussinessUnitSRZCYBEntity>;
                            SetReportPanel<BussinessUnitSRZCYBEntity>(gFinancialStatementSRZC_YB, 4, mdgBussinessUnitSRZCYB);
                        }

                        // The NB variant holds the same entity type as the monthly one and is
                        // built from the same BussinessUnitSRZC template. Both can be present in
                        // one pass.
                        if (dicReportData.ContainsKey("BussinessUnitSRZCNB"))
                        {
                            List<BussinessUnitSRZCYBEntity> lstBussinessUnitSRZCYBEntity = dicReportData["BussinessUnitSRZCNB"] as List<BussinessUnitSRZCYBEntity>;
                            if (lstBussinessUnitSRZCYBEntity != null)
                            {
                                tiSRZC_YBW_SYDWNB.Visibility = Visibility.Visible;
                            }
                            ReportDataGrid<BussinessUnitSRZCYBEntity> mdgBussinessUnitSRZCYBEntity = ReportHelper.GenerateForm<BussinessUnitSRZCYBEntity>("BussinessUnitSRZC", "BussinessUnitSRZC", dTemplate["BussinessUnitSRZC"].MBNR, lstBussinessUnitSRZCYBEntity, true);
                            // It is stored under BussinessUnitSRZCNB rather than
                            // BussinessUnitSRZC. If both tables are present, the monthly grid has
                            // already taken that key, and a second Add with the same key would
                            // throw.
                            reportDictionary.Add("BussinessUnitSRZCNB", mdgBussinessUnitSRZCYBEntity);
                            mdgBussinessUnitSRZCNB = reportDictionary["BussinessUnitSRZCNB"] as ReportDataGrid<BussinessUnitSRZCYBEntity>;
                            SetReportPanel<BussinessUnitSRZCYBEntity>(gFinancialStatementSRZC_NB, 4, mdgBussinessUnitSRZCNB);
                            // Because the NB grid shares the monthly template, its header text at
                            // (2, 0) and (3, 0) is replaced after the panel is set. The monthly
                            // grid keeps its template titles.
                            mdgBussinessUnitSRZCNB.SetTitleValue("上年数", 2, 0);
                            mdgBussinessUnitSRZCNB.SetTitleValue("本年数", 3, 0);
                        }

                        // The CZBZ table has its own entity type and its own template key, unlike
                        // the NB variant. It is bound to gFinancialStatementCZBZSRZCB with the
                        // same second argument of 4.
                        if (dicReportData.ContainsKey("BussinessUnitSRZCCZBZ"))
                        {
                            List<BussinessUnitSRZCCZBZEntity> lstBussinessUnitSRZCCZBZEntity = dicReportData["BussinessUnitSRZCCZBZ"] as List<BussinessUnitSRZCCZBZEntity>;
                            ReportDataGrid<BussinessUnitSRZCCZBZEntity> mdgBussinessUnitSRZCCZBZEntity = ReportHelper.GenerateForm<BussinessUnitSRZCCZBZEntity>("BussinessUnitSRZCCZBZ", "BussinessUnitSRZCCZBZ", dTemplate["BussinessUnitSRZCCZBZ"].MBNR, lstBussinessUnitSRZCCZBZEntity, true);
                            reportDictionary.Add("BussinessUnitSRZCCZBZ", mdgBussinessUnitSRZCCZBZEntity);
                            mdgBussinessUnitSRZCCZBZ = reportDictionary["BussinessUnitSRZCCZBZ"] as ReportDataGrid<BussinessUnitSRZCCZBZEntity>;
                            SetReportPanel<BussinessUnitSRZCCZBZEntity>(gFinancialStatementCZBZSRZCB, 4, mdgBussinessUnitSRZCCZBZ);
                        }
                        break;
                }
            }
            catch (Exception ex)
            {
                // No recovery is attempted here. The caught exception is thrown again to the
                // caller, and any grids or panels already set by this call remain in place.
                throw ex;
            }
        }
    }
}
