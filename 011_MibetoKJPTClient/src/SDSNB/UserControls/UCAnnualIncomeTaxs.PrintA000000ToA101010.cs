/*
 * Builds the print data for three annual income tax report pages. Each page is an RDLC path plus
 * typed DataTables, and each method adds one PrintPreviewEntity per page to a dictionary the
 * caller passes in, keyed by page name. FillSDSNBA000000 reads this control's radio buttons, check
 * boxes, text boxes and two grids; the other two methods each read one grid of numbered rows. Each
 * method calls AddRdlcToMemoryStream with the report path before building rows, then wraps its
 * tables as CellEntity values whose ParameterName names a data set in the RDLC. Each returns the
 * same dictionary it was given, so the calls can collect several pages into one dictionary.
 */
using Mibeto.KJPT.Client.Commons;
using Mibeto.KJPT.Client.SDSNB.PrintWindow;
using Mibeto.KJPT.Client.Server;
using Mibeto.KJPT.ClientBLL;
using Mibeto.KJPT.ClientEntity;
using Mibeto.KJPT.MultiLanguage;
using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;

namespace Mibeto.KJPT.Client.SDSNB.UserControls
{
    /// <summary>
    /// UCAnnualIncomeTaxs.xaml 的交互逻辑
    /// </summary>
    public partial class UCAnnualIncomeTaxs : UserControl
    {
        /// <summary>
        /// Builds the basic-information page from four tables: shareholders (MX1), investments
        /// (MX2), one row of options and text fields (MX3), and one row of declaration type and
        /// signers (MX4). As a side effect it overwrites the Tag of every option control listed
        /// below, and those marks stay on the controls after the call. The dictionary key is fixed,
        /// so calling it twice with the same dictionary makes Dictionary.Add throw
        /// ArgumentException, which the catch block rethrows.
        /// </summary>
        private Dictionary<string, PrintPreviewEntity> FillSDSNBA000000(Dictionary<string, PrintPreviewEntity> listReport
            , string SSQQ
            , string SSQZ)
        {
            try
            {
                // The path is built from the application base directory, so the rdlc file has to
                // sit under PrintWindow\SDSNBRdlc\AnnualIncomeTax beside the executable; the same
                // string is later stored as ReportPath.
                string firstPath = AppDomain.CurrentDomain.BaseDirectory + "PrintWindow\\SDSNBRdlc\\AnnualIncomeTax\\Rp_A000000_2016.rdlc";

                // Called before any table is built, so an exception from it reaches the catch
                // block before any control Tag is changed.
                AddRdlcToMemoryStream(firstPath);

                List<CellEntity> entities = new List<CellEntity>();

                // These two characters are what the report prints in place of a radio button or
                // check box; each control's Tag carries one of them from the block below into the
                // MX3 and MX4 rows.
                string xz = "☑";
                string bz = "□";

                // IsChecked is a nullable bool, so comparing to true turns both false and null
                // into the empty box. This tagging block has to run before dr2 and dr4 are filled,
                // because those rows read Tag and would otherwise get whatever an earlier print
                // left there, or null on a first run.
                if (OriginalDeclarationRadio.IsChecked == true) { OriginalDeclarationRadio.Tag = xz; } else { OriginalDeclarationRadio.Tag = bz; }

                if (ConsolidatedTaxpayerYesRadio.IsChecked == true) { ConsolidatedTaxpayerYesRadio.Tag = xz; } else { ConsolidatedTaxpayerYesRadio.Tag = bz; }

                if (BranchAllocationRadio.IsChecked == true) { BranchAllocationRadio.Tag = xz; } else { BranchAllocationRadio.Tag = bz; }

                if (A000000_101_NOT.IsChecked == true) { A000000_101_NOT.Tag = xz; } else { A000000_101_NOT.Tag = bz; }

                // Yes and No radios are tagged separately and get their own columns, so the
                // printout shows two boxes per question; if neither is checked, both print empty.
                if (OffshoreChineseControlledYesRadio.IsChecked == true) { OffshoreChineseControlledYesRadio.Tag = xz; } else { OffshoreChineseControlledYesRadio.Tag = bz; }

                if (OffshoreChineseControlledNoRadio.IsChecked == true) { OffshoreChineseControlledNoRadio.Tag = xz; } else { OffshoreChineseControlledNoRadio.Tag = bz; }

                if (RestrictedIndustryYesRadio.IsChecked == true) { RestrictedIndustryYesRadio.Tag = xz; } else { RestrictedIndustryYesRadio.Tag = bz; }

                if (RestrictedIndustryNoRadio.IsChecked == true) { RestrictedIndustryNoRadio.Tag = xz; } else { RestrictedIndustryNoRadio.Tag = bz; }

                if (OffshoreRelatedTradeYesRadio.IsChecked == true) { OffshoreRelatedTradeYesRadio.Tag = xz; } else { OffshoreRelatedTradeYesRadio.Tag = bz; }

                if (OffshoreRelatedTradeNoRadio.IsChecked == true) { OffshoreRelatedTradeNoRadio.Tag = xz; } else { OffshoreRelatedTradeNoRadio.Tag = bz; }

                if (ListedCompanyYesRadio.IsChecked == true) { ListedCompanyYesRadio.Tag = xz; } else { ListedCompanyYesRadio.Tag = bz; }

                if (ListedCompanyOverseasRadio.IsChecked == true) { ListedCompanyOverseasRadio.Tag = xz; } else { ListedCompanyOverseasRadio.Tag = bz; }

                if (rbA000000_109_NOTSSGS.IsChecked == true) { rbA000000_109_NOTSSGS.Tag = xz; } else { rbA000000_109_NOTSSGS.Tag = bz; }

                if (GeneralEnterpriseStandardRadio.IsChecked == true) { GeneralEnterpriseStandardRadio.Tag = xz; } else { GeneralEnterpriseStandardRadio.Tag = bz; }

                if (BankStandardRadio.IsChecked == true) { BankStandardRadio.Tag = xz; } else { BankStandardRadio.Tag = bz; }

                if (SecuritiesStandardRadio.IsChecked == true) { SecuritiesStandardRadio.Tag = xz; } else { SecuritiesStandardRadio.Tag = bz; }

                if (InsuranceStandardRadio.IsChecked == true) { InsuranceStandardRadio.Tag = xz; } else { InsuranceStandardRadio.Tag = bz; }

                if (GuaranteeStandardRadio.IsChecked == true) { GuaranteeStandardRadio.Tag = xz; } else { GuaranteeStandardRadio.Tag = bz; }

                if (EnterpriseAccountingRulesRadio.IsChecked == true) { EnterpriseAccountingRulesRadio.Tag = xz; } else { EnterpriseAccountingRulesRadio.Tag = bz; }

                if (SmallEnterpriseStandardRadio.IsChecked == true) { SmallEnterpriseStandardRadio.Tag = xz; } else { SmallEnterpriseStandardRadio.Tag = bz; }

                if (PublicInstitutionRulesRadio.IsChecked == true) { PublicInstitutionRulesRadio.Tag = xz; } else { PublicInstitutionRulesRadio.Tag = bz; }

                if (ScientificInstitutionRulesRadio.IsChecked == true) { ScientificInstitutionRulesRadio.Tag = xz; } else { ScientificInstitutionRulesRadio.Tag = bz; }

                if (HospitalAccountingRulesRadio.IsChecked == true) { HospitalAccountingRulesRadio.Tag = xz; } else { HospitalAccountingRulesRadio.Tag = bz; }

                if (UniversityAccountingRulesRadio.IsChecked == true) { UniversityAccountingRulesRadio.Tag = xz; } else { UniversityAccountingRulesRadio.Tag = bz; }

                if (SchoolAccountingRulesRadio.IsChecked == true) { SchoolAccountingRulesRadio.Tag = xz; } else { SchoolAccountingRulesRadio.Tag = bz; }

                if (ProductionCooperativeRulesRadio.IsChecked == true) { ProductionCooperativeRulesRadio.Tag = xz; } else { ProductionCooperativeRulesRadio.Tag = bz; }

                if (NonProfitOrgRulesRadio.IsChecked == true) { NonProfitOrgRulesRadio.Tag = xz; } else { NonProfitOrgRulesRadio.Tag = bz; }

                if (VillageCollectiveRulesRadio.IsChecked == true) { VillageCollectiveRulesRadio.Tag = xz; } else { VillageCollectiveRulesRadio.Tag = bz; }

                if (ForestryCooperativeRulesRadio.IsChecked == true) { ForestryCooperativeRulesRadio.Tag = xz; } else { ForestryCooperativeRulesRadio.Tag = bz; }

                if (OtherAccountingRulesRadio.IsChecked == true) { OtherAccountingRulesRadio.Tag = xz; } else { OtherAccountingRulesRadio.Tag = bz; }

                if (RmbFunctionalCurrencyRadio.IsChecked == true) { RmbFunctionalCurrencyRadio.Tag = xz; } else { RmbFunctionalCurrencyRadio.Tag = bz; }

                if (rbA000000_204_NORMB.IsChecked == true) { rbA000000_204_NORMB.Tag = xz; } else { rbA000000_204_NORMB.Tag = bz; }

                if (PolicyChangeYesRadio.IsChecked == true) { PolicyChangeYesRadio.Tag = xz; } else { PolicyChangeYesRadio.Tag = bz; }

                if (PolicyChangeNoRadio.IsChecked == true) { PolicyChangeNoRadio.Tag = xz; } else { PolicyChangeNoRadio.Tag = bz; }

                // Depreciation and inventory choices are check boxes, not radios, so several of
                // them can print checked at once.
                if (DepreciationStraightLineCheck.IsChecked == true) { DepreciationStraightLineCheck.Tag = xz; } else { DepreciationStraightLineCheck.Tag = bz; }
                if (DepreciationWorkingHoursCheck.IsChecked == true) { DepreciationWorkingHoursCheck.Tag = xz; } else { DepreciationWorkingHoursCheck.Tag = bz; }
                if (DepreciationDoubleDecliningCheck.IsChecked == true) { DepreciationDoubleDecliningCheck.Tag = xz; } else { DepreciationDoubleDecliningCheck.Tag = bz; }
                if (DepreciationSumOfYearsCheck.IsChecked == true) { DepreciationSumOfYearsCheck.Tag = xz; } else { DepreciationSumOfYearsCheck.Tag = bz; }
                if (DepreciationOtherCheck.IsChecked == true) { DepreciationOtherCheck.Tag = xz; } else { DepreciationOtherCheck.Tag = bz; }

                if (InventoryFifoCheck.IsChecked == true) { InventoryFifoCheck.Tag = xz; } else { InventoryFifoCheck.Tag = bz; }
                if (InventoryMovingAverageCheck.IsChecked == true) { InventoryMovingAverageCheck.Tag = xz; } else { InventoryMovingAverageCheck.Tag = bz; }
                if (InventoryPeriodicAverageCheck.IsChecked == true) { InventoryPeriodicAverageCheck.Tag = xz; } else { InventoryPeriodicAverageCheck.Tag = bz; }
                if (InventorySpecificIdentificationCheck.IsChecked == true) { InventorySpecificIdentificationCheck.Tag = xz; } else { InventorySpecificIdentificationCheck.Tag = bz; }
                if (InventoryRetailMethodCheck.IsChecked == true) { InventoryRetailMethodCheck.Tag = xz; } else { InventoryRetailMethodCheck.Tag = bz; }
                if (InventoryStandardCostCheck.IsChecked == true) { InventoryStandardCostCheck.Tag = xz; } else { InventoryStandardCostCheck.Tag = bz; }
                if (InventoryPlanCostCheck.IsChecked == true) { InventoryPlanCostCheck.Tag = xz; } else { InventoryPlanCostCheck.Tag = bz; }
                if (InventoryOtherCheck.IsChecked == true) { InventoryOtherCheck.Tag = xz; } else { InventoryOtherCheck.Tag = bz; }

                if (AllowanceAgingRadio.IsChecked == true) { AllowanceAgingRadio.Tag = xz; } else { AllowanceAgingRadio.Tag = bz; }
                if (AllowanceDirectWriteOffRadio.IsChecked == true) { AllowanceDirectWriteOffRadio.Tag = xz; } else { AllowanceDirectWriteOffRadio.Tag = bz; }

                if (TaxAccrualRadio.IsChecked == true) { TaxAccrualRadio.Tag = xz; } else { TaxAccrualRadio.Tag = bz; }
                if (TaxBalanceSheetRadio.IsChecked == true) { TaxBalanceSheetRadio.Tag = xz; } else { TaxBalanceSheetRadio.Tag = bz; }
                if (TaxOtherRadio.IsChecked == true) { TaxOtherRadio.Tag = xz; } else { TaxOtherRadio.Tag = bz; }

                // Rows are read straight from the grids' DataSource lists. A null list throws
                // NullReferenceException at Count, while an empty list gives an empty detail table
                // that is still passed to the report.
                List<M_SB_SDSNBA000000MX1Entity> entitysmx1 = ShareholderGrid.DataSource;

                List<M_SB_SDSNBA000000MX2Entity> entitysmx2 = InvestmentGrid.DataSource;

                // The typed tables come from the dsAnnualIncomeTax data set. Their column names
                // must match the string keys used below, because DataRow's string indexer throws
                // ArgumentException for an unknown column.
                PrintWindow.dsAnnualIncomeTax.A000000MX1DataTableDataTable param1dt = new PrintWindow.dsAnnualIncomeTax.A000000MX1DataTableDataTable();

                PrintWindow.dsAnnualIncomeTax.A000000MX2DataTableDataTable param2dt = new PrintWindow.dsAnnualIncomeTax.A000000MX2DataTableDataTable();

                PrintWindow.dsAnnualIncomeTax.A000000DataTableMX3DataTable dt3 = new PrintWindow.dsAnnualIncomeTax.A000000DataTableMX3DataTable();
                PrintWindow.dsAnnualIncomeTax.A000000DataTableMX4DataTable dt4 = new PrintWindow.dsAnnualIncomeTax.A000000DataTableMX4DataTable();

                // One printed row per shareholder entry, in grid order; ZJZL is filled from
                // ZJZLValue, not from ZJZL.
                int length = entitysmx1.Count;
                for (int i = 0; i < length; i++)
                {
                    System.Data.DataRow dr1 = param1dt.NewRow();
                    dr1["GDMC"] = entitysmx1[i].GDMC;
                    dr1["ZJZL"] = entitysmx1[i].ZJZLValue;
                    dr1["ZJHM"] = entitysmx1[i].ZJHM;
                    dr1["JJXZ"] = entitysmx1[i].JJXZ;
                    dr1["TZBL"] = entitysmx1[i].TZBL;
                    dr1["GJZCD"] = entitysmx1[i].GJZCD;
                    param1dt.Rows.Add(dr1);
                }

                // Same pattern for the investment grid; the name dr1 is reused, but each pass
                // creates a fresh row from param2dt.
                int length2 = entitysmx2.Count;
                for (int i = 0; i < length2; i++)
                {
                    System.Data.DataRow dr1 = param2dt.NewRow();
                    dr1["BTZZMC"] = entitysmx2[i].BTZZMC;
                    dr1["NSRSBH"] = entitysmx2[i].NSRSBH;
                    dr1["JJXZ"] = entitysmx2[i].JJXZ;
                    dr1["TZBL"] = entitysmx2[i].TZBL;
                    dr1["TZJE"] = entitysmx2[i].TZJE;
                    dr1["ZCDZ"] = entitysmx2[i].ZCDZ;
                    param2dt.Rows.Add(dr1);
                }

                //填充数据源
                System.Data.DataRow dr2 = dt3.NewRow();

                // Only three of the 101 options are written here; OriginalDeclarationRadio, tagged
                // with them above, goes into ZCSB of the MX4 row instead.
                dr2["XM_101_1"] = ConsolidatedTaxpayerYesRadio.Tag;
                dr2["XM_101_2"] = BranchAllocationRadio.Tag;
                dr2["XM_101_3"] = A000000_101_NOT.Tag;

                // Text fields are trimmed, so leading or trailing spaces typed by the user don't
                // reach the report; an empty box prints an empty string.
                dr2["XM_102"] = RegisteredCapitalBox.Text.Trim().ToString();
                dr2["XM_103"] = txtA000000_103_SSHYMXDM.Text.Trim().ToString();
                dr2["XM_104"] = txtA000000_104_CYRS.Text.Trim().ToString();
                dr2["XM_105"] = ((TextBox)txtA000000_105_ZCZE).Text.Trim().ToString();

                dr2["XM_106_1"] = OffshoreChineseControlledYesRadio.Tag;
                dr2["XM_106_2"] = OffshoreChineseControlledNoRadio.Tag;

                dr2["XM_107_1"] = RestrictedIndustryYesRadio.Tag;
                dr2["XM_107_2"] = RestrictedIndustryNoRadio.Tag;

                dr2["XM_108_1"] = OffshoreRelatedTradeYesRadio.Tag;
                dr2["XM_108_2"] = OffshoreRelatedTradeNoRadio.Tag;

                dr2["XM_109_1"] = ListedCompanyYesRadio.Tag;
                dr2["XM_109_2"] = ListedCompanyOverseasRadio.Tag;
                dr2["XM_109_3"] = rbA000000_109_NOTSSGS.Tag;

                // The XM_201 column numbers follow this assignment, not the order in which the
                // controls were tagged above: SmallEnterpriseStandardRadio goes to 6 and
                // EnterpriseAccountingRulesRadio to 7. Keep this pairing when editing either list.
                dr2["XM_201_1"] = GeneralEnterpriseStandardRadio.Tag;
                dr2["XM_201_2"] = BankStandardRadio.Tag;
                dr2["XM_201_3"] = SecuritiesStandardRadio.Tag;
                dr2["XM_201_4"] = InsuranceStandardRadio.Tag;
                dr2["XM_201_5"] = GuaranteeStandardRadio.Tag;
                dr2["XM_201_6"] = SmallEnterpriseStandardRadio.Tag;
                dr2["XM_201_7"] = EnterpriseAccountingRulesRadio.Tag;
                dr2["XM_201_8"] = PublicInstitutionRulesRadio.Tag;
                dr2["XM_201_9"] = ScientificInstitutionRulesRadio.Tag;
                dr2["XM_201_10"] = HospitalAccountingRulesRadio.Tag;
                dr2["XM_201_11"] = UniversityAccountingRulesRadio.Tag;
                dr2["XM_201_12"] = SchoolAccountingRulesRadio.Tag;
                dr2["XM_201_13"] = ProductionCooperativeRulesRadio.Tag;
                dr2["XM_201_14"] = NonProfitOrgRulesRadio.Tag;
                dr2["XM_201_15"] = VillageCollectiveRulesRadio.Tag;
                dr2["XM_201_16"] = ForestryCooperativeRulesRadio.Tag;
                dr2["XM_201_17"] = OtherAccountingRulesRadio.Tag;

                dr2["XM_202"] = txtA000000_202_KJDACFD.Text.Trim().ToString();
                dr2["XM_203"] = AccountingSoftwareBox.Text.Trim().ToString();

                dr2["XM_204_1"] = RmbFunctionalCurrencyRadio.Tag;
                dr2["XM_204_2"] = rbA000000_204_NORMB.Tag;

                dr2["XM_205_1"] = PolicyChangeYesRadio.Tag;
                dr2["XM_205_2"] = PolicyChangeNoRadio.Tag;

                dr2["XM_206_1"] = DepreciationStraightLineCheck.Tag;
                dr2["XM_206_2"] = DepreciationWorkingHoursCheck.Tag;
                dr2["XM_206_3"] = DepreciationDoubleDecliningCheck.Tag;
                dr2["XM_206_4"] = DepreciationSumOfYearsCheck.Tag;
                dr2["XM_206_5"] = DepreciationOtherCheck.Tag;

                dr2["XM_207_1"] = InventoryFifoCheck.Tag;
                dr2["XM_207_2"] = InventoryMovingAverageCheck.Tag;
                dr2["XM_207_3"] = InventoryPeriodicAverageCheck.Tag;
                dr2["XM_207_4"] = InventorySpecificIdentificationCheck.Tag;
                dr2["XM_207_5"] = InventoryRetailMethodCheck.Tag;
                dr2["XM_207_6"] = InventoryStandardCostCheck.Tag;
                dr2["XM_207_7"] = InventoryPlanCostCheck.Tag;
                dr2["XM_207_8"] = InventoryOtherCheck.Tag;

                dr2["XM_208_1"] = AllowanceAgingRadio.Tag;
                dr2["XM_208_2"] = AllowanceDirectWriteOffRadio.Tag;

                dr2["XM_209_1"] = TaxAccrualRadio.Tag;
                dr2["XM_209_2"] = TaxBalanceSheetRadio.Tag;
                dr2["XM_209_3"] = TaxOtherRadio.Tag;

                // MX3 always holds exactly one row, which carries every option mark and text value
                // of the page.
                dt3.Rows.Add(dr2);

                System.Data.DataRow dr4 = dt4.NewRow();

                // Only the declaration type from OriginalDeclarationRadio can print checked; GZSB
                // and BCSB are set to the empty box here whatever the controls show.
                dr4["ZCSB"] = OriginalDeclarationRadio.Tag; 
                dr4["GZSB"] = "□";
                dr4["BCSB"] = "□";
                dr4["KJZGMC"] = tbkjzgmc.Text;
                // KJZGMC is taken from tbkjzgmc without trimming, unlike the MX3 text fields.
                // FDDBR comes from the legalRepresentative member, not from a control read here.
                dr4["FDDBR"] = legalRepresentative;
                dt4.Rows.Add(dr4);

                //填充reportviewer
                System.Data.DataSet result = new System.Data.DataSet();
                // Each table goes into its own DataSet. CellValue below is result.Tables[0], the
                // same table object that was just added.
                System.Data.DataSet result2 = new System.Data.DataSet();
                System.Data.DataSet result3 = new System.Data.DataSet();
                System.Data.DataSet result4 = new System.Data.DataSet();
                result.Tables.Add(param1dt);
                result2.Tables.Add(param2dt);
                result3.Tables.Add(dt3);
                result4.Tables.Add(dt4);

                //在创建一个CellEntity实体，以便对rdlc界面上的值进行替换，实体属性：CellDataType字段的类型，CellValue字段的值，ParameterName参数名称
                entities.Add(new CellEntity { CellDataType = DataType.ActiveReport, CellValue = result.Tables[0], ParameterName = "A000000MX1DataTable" });
                entities.Add(new CellEntity { CellDataType = DataType.ActiveReport, CellValue = result2.Tables[0], ParameterName = "A000000MX2DataTable" });

                // These ParameterName strings must match the data set names in the rdlc; the first
                // two name the detail tables and the last two the single-row tables.
                entities.Add(new CellEntity { CellDataType = DataType.ActiveReport, CellValue = result3.Tables[0], ParameterName = "A000000DataTableMX3" });
                entities.Add(new CellEntity { CellDataType = DataType.ActiveReport, CellValue = result4.Tables[0], ParameterName = "A000000DataTableMX4" });

                // The page name serves as both the dictionary key and ReportName.
                listReport.Add("企业基础信息表", new PrintPreviewEntity { ReportPath = firstPath, CellEntities = entities, ReportName = "企业基础信息表" });
            }
            catch (Exception ex)
            {
                throw ex;
            }
            // Reached only when no exception occurred; the caller gets back the dictionary it
            // passed in, with one more entry.
            return listReport;
        }

        /// <summary>
        /// Builds the A100000 page from ReportGrid. Each grid row becomes one printed row holding
        /// HC, XM passed through Replace, and JE; chosen row indexes also get a fragment of a
        /// vertical category label in LB. Like the other Fill methods, it adds under a fixed key
        /// and returns the dictionary it received.
        /// </summary>
        private Dictionary<string, PrintPreviewEntity> FillSDSNBA100000(Dictionary<string, PrintPreviewEntity> listReport
            , string SSQQ
            , string SSQZ)
        {
            try
            {
                // Same base-directory rule as the first page; this file name carries no year
                // suffix.
                string firstPath = AppDomain.CurrentDomain.BaseDirectory + "PrintWindow\\SDSNBRdlc\\AnnualIncomeTax\\Rp_A100000.rdlc";
                AddRdlcToMemoryStream(firstPath);

                List<CellEntity> entities = new List<CellEntity>();

                // The rows come from the grid's own entity list. The cleaned XM goes only into
                // the printed row, so the grid keeps its text.
                List<M_SB_SDSNBA100000Entity> entitymx1 = ReportGrid.DataSource;

                PrintWindow.dsAnnualIncomeTax.A100000DataTableDataTable param1dt = new PrintWindow.dsAnnualIncomeTax.A100000DataTableDataTable();

                for (int i = 0; i < entitymx1.Count; i++)
                {
                    System.Data.DataRow dr1 = param1dt.NewRow();

                    dr1["HC"] = entitymx1[i].HC;
                    // Only XM passes through Replace before printing; HC and JE are copied as they
                    // are.
                    dr1["XM"] = Replace(entitymx1[i].XM);
                    dr1["JE"] = entitymx1[i].JE;

                    // LB is set only for zero-based indexes 5–7, 16–19, 28–30 and 36–37; every
                    // other row leaves it unassigned. Read top to bottom, each group's fragments
                    // form one label down the left column: for example, rows 5, 6 and 7 give 利润,
                    // 总额 and 计算. The labels depend on the grid holding its rows in the fixed form
                    // order. With fewer than 38 rows the later fragments never print, and
                    // inserting a row shifts every label after it.
                    if (i == 5)
                        dr1["LB"] = "利润";
                    if (i == 6)
                        dr1["LB"] = "总额";
                    if (i == 7)
                        dr1["LB"] = "计算";

                    if (i == 16)
                        dr1["LB"] = "应纳";
                    if (i == 17)
                        dr1["LB"] = "税所";
                    if (i == 18)
                        dr1["LB"] = "得额";
                    if (i == 19)
                        dr1["LB"] = "计算";

                    if (i == 28)
                        dr1["LB"] = "应纳";
                    if (i == 29)
                        dr1["LB"] = "税额";
                    if (i == 30)
                        dr1["LB"] = "计算";

                    if (i == 36)
                        dr1["LB"] = "附列";
                    if (i == 37)
                        dr1["LB"] = "资料";

                    // Every grid row is added, whether or not it received an LB value.
                    param1dt.Rows.Add(dr1);
                }

                System.Data.DataSet result = new System.Data.DataSet();
                //填充ReportViewer数据源

                result.Tables.Add(param1dt);
                // The single table goes under the name A100000DataTable, which must match the data
                // set declared in Rp_A100000.rdlc.
                entities.Add(new CellEntity { CellDataType = DataType.ActiveReport, CellValue = result.Tables[0], ParameterName = "A100000DataTable" });
                listReport.Add("A100000", new PrintPreviewEntity { ReportPath = firstPath, CellEntities = entities, ReportName = "A100000" });
                return listReport;
            }
            catch (Exception ex)
            {
                throw ex;
            }

        }

        /// <summary>
        /// Builds the A101010 page from rdgM_SB_SDSNBA101010. It uses the same HC, XM and JE
        /// mapping as A100000 but sets no LB labels. It follows the same contract: fixed key
        /// A101010, ArgumentException on a repeated key, and the same dictionary returned.
        /// </summary>
        private Dictionary<string, PrintPreviewEntity> FillSDSNBA101010(Dictionary<string, PrintPreviewEntity> listReport
            , string SSQQ
            , string SSQZ)
        {
            try
            {
                string firstPath = AppDomain.CurrentDomain.BaseDirectory + "PrintWindow\\SDSNBRdlc\\AnnualIncomeTax\\Rp_A101010.rdlc";
                AddRdlcToMemoryStream(firstPath);

                List<CellEntity> entities = new List<CellEntity>();

                //取表数据做为数据源
                List<M_SB_SDSNBA101010Entity> entitymx1 = rdgM_SB_SDSNBA101010.DataSource;

                PrintWindow.dsAnnualIncomeTax.A101010DataTableDataTable param1dt = new PrintWindow.dsAnnualIncomeTax.A101010DataTableDataTable();

                // Rows print in grid order. An empty grid yields a table with no rows, and the
                // page is still added to listReport.
                for (int i = 0; i < entitymx1.Count; i++)
                {
                    System.Data.DataRow dr1 = param1dt.NewRow();

                    dr1["HC"] = entitymx1[i].HC;
                    // XM goes through the class's Replace, as on the A100000 page.
                    dr1["XM"] = Replace(entitymx1[i].XM);
                    dr1["JE"] = entitymx1[i].JE;

                    param1dt.Rows.Add(dr1);
                }

                System.Data.DataSet result = new System.Data.DataSet();
                //填充ReportViewer数据源

                result.Tables.Add(param1dt);
                // ParameterName must match the data set name inside Rp_A101010.rdlc, or the page
                // prints without rows.
                entities.Add(new CellEntity { CellDataType = DataType.ActiveReport, CellValue = result.Tables[0], ParameterName = "A101010DataTable" });
                listReport.Add("A101010", new PrintPreviewEntity { ReportPath = firstPath, CellEntities = entities, ReportName = "A101010" });
                return listReport;
            }
            catch (Exception ex)
            {
                throw ex;
            }

        }
    }
}
